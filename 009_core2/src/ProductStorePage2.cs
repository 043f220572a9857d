/*
 * Two-page container that builds an account list screen and an account recycler screen. The header
 * title follows each page switched to.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

using core2;

using Com.Bumptech.Glide;

using static Android.Support.V7.Widget.RecyclerView;
using Uri = Android.Net.Uri;

class ProductStorePage2 : TypedSearchPageContainer<ProductStorePage>, IPageView, IViewPresenter, IReloadable
{
	private AccountListHostScreen accountList;
	private AccountRecyclerScreen accountRecycler;

	protected override void ManageData()
	{
	}

	/// <summary>
	/// The store's products and its accounts on two pages.
	/// </summary>
	protected override void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		accountList = new AccountListHostScreen();
		accountRecycler = new AccountRecyclerScreen();
		AddPage(accountList);
		AddPage(accountRecycler);
		// Both pages are added before the base call so they exist when the base initialisation
		// runs.
		base.InitView(inflater, container, savedInstanceState);
	}

	public void ReloadData(AccountOrigin origin)
	{
		Page.GetProductList();
	}

	internal override bool BackButtonWasPressed()
	{
		// The IsBlocked flag alone decides the result.
		return IsBlocked;
	}

	protected override NavigationEvent GetEvent(SearchPage page)
	{
		// Every page maps to the same navigation event.
		return NavigationEvent.invokeProductStore;
	}

	internal override bool OnPageChanged(SearchPage source, SearchPage target)
	{
		// Uses the target page's title, so the header follows the page being shown.
		SetHeader(DisplayMode.Rejected, target.Title, true);
		return true;
	}
}
