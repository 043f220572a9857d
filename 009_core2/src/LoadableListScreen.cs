/*
 * Contains two presenters. The first is a web-authentication screen for an address signature page,
 * giving translated instruction, title and menu-title texts. The screen reports itself idle
 * whenever no loader is shown, and starts the page's first initialisation after the base view
 * setup. The second is a news-centre page controller. It closes the rotator when focused and opens
 * the communication consent page when redirected for GDPR.
 */
using System;
using System.Security.Policy;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Bumptech.Glide;
using Com.Bumptech.Glide.Request;
using core2;

class LoadableListScreen : WebAuthenticationBase<CduAddressSignaturePage>, ITitledScreen, IReauthView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
{
	protected override int Layout { get { return Resource.Layout.loadable_list_screen; } }

	public override String GetInstruction
	{
		get { return TranslationExtensions.Translate(StringTable.GetString(121847), Dict.Main); }
	}

	public override string GetTitle
	{
		get { return TranslationExtensions.Translate(StringTable.GetString(121811), Dict.Main); }
	}
	public override String GetMenuTitle
	{
		get { return TranslationExtensions.Translate(StringTable.GetString(120874), Dict.Main); }
	}

	public override void ToggleLoader(bool enabled)
	{
		// IsIdle is set to the opposite of the loader state before the base shows or hides the
		// loader.
		IsIdle = !enabled;
		base.ToggleLoader(enabled);
	}

	protected override void ManageView()
	{
		base.ManageView();
		// FirstInit runs only after the base has managed the view.
		this.Page.FirstInit();
	}

	public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
	{
		base.OnCreateOptionsMenu(menu, inflater);
		// The action button shows the menu title text.
		SetActionButton(GetMenuTitle, false, true);
	}
}

sealed class GdprRedirectController : NewsCenterPageBase
{
	public GdprRedirectController(IViewPresenter view) : base(view) { }

	public override void OnFocus()
	{
		base.OnFocus();
		core2.smobile.Navigator.GetRotator().Close();
	}

	public override void RedirectToGDPR()
	{
		// The consent page is opened with this controller's CanReturn result as its navigation
		// argument.
		new CommunicationConsentPage(new CommunicationConsentPage2()).InvokeNavigation(((BasePresenter) this).CanReturn());
	}
}
