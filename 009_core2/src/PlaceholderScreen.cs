/*
 * Disconnected introduction screen with no navigation bar. It inflates the header layout, and its
 * two buttons open the privacy address through FirstPageNavigator and an opt-in presenter over the
 * accounts page. The click handlers live in static fields.
 */
using System;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

internal class PlaceholderScreen:SequentialPage<RotatorSectionScreen>,IScreenLifecycle,IViewPresenter
{
	internal int LayoutId {get{return Resource.Layout.EnteteDisconnected;}}
	/// <summary>
	/// Data and view management are empty; all setup happens in PrepareView.
	/// </summary>
	internal override bool HasNavigationBar {get{return false;}}

	protected override void ManageData () {
		
	}
	protected override void ManageView ()
	{

	}

	TextView headerText;

	/// <summary>
	/// The introduction's two buttons open its first page and its opt-in.
	/// </summary>
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		ScreenView = inflater.Inflate(LayoutId, container, false);
		headerText = ScreenView.FindViewById<TextView>(Resource.Id.entete_header);
		// The ?? assignment builds each delegate once and reuses the cached one for later screens.
		ScreenView.FindViewById(Resource.Id.entete_first_button).Click += ScreenClickHandlers.FirstClickHandler ?? (ScreenClickHandlers.FirstClickHandler = ScreenClickHandlers.Instance.OpenFirstPage);
		ScreenView.FindViewById(Resource.Id.entete_second_button).Click += ScreenClickHandlers.SecondClickHandler ?? (ScreenClickHandlers.SecondClickHandler = ScreenClickHandlers.Instance.OpenSecondPage);
	}

	public PlaceholderScreen()
	{

	}

	/// <summary>
	/// Handlers run from one shared instance, so a click keeps no reference to the screen that
	/// attached it.
	/// </summary>
	[Serializable]
	private sealed class ScreenClickHandlers {
		public static EventHandler FirstClickHandler;
		public static EventHandler SecondClickHandler;
		public static readonly ScreenClickHandlers Instance=new ScreenClickHandlers();

		internal void OpenFirstPage (object sender,EventArgs e) {
			new FirstPageNavigator(core2.smobile.ApiUrls.GetPrivacyUrl()).InvokeNavigation();
		}
		internal void OpenSecondPage (object sender,EventArgs e) {
			// The opt-in presenter receives an accounts page to continue to.
			new OptInPresenter(new AccountsPage()).InvokeNavigation(false);
		}
	}
}
