/*
 * A category page wrapped in a frame that also holds a progress bar, shown while categories are
 * awaited. OnCreateView builds or reuses the frame, adds the base page view to it and sets the
 * loader. SetDataLoaded later reads this page's store page from the filter controller, then shows
 * its title and categories, or an empty view, and hides the loader.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using core2;
using AView = Android.Views.View;

internal class SecuritiesCategoryFragment : SimpleCategoryPage<FragmentHost>, ISecurityFilterView, ITextSearchView, IViewPresenter, IRefreshable2, IReloadable
{
	private IStoreFilterView FilterView => (IStoreFilterView)GetController();

	private FrameLayout RootLayout;

	private ProgressBar loader;

	private bool Loaded;

	/// <summary>
	/// Shows the loader while the page waits for its data.
	/// </summary>
	private bool AwaitingData
	{
		set
		{
			if (loader != null)
			{
				loader.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
			}
		}
	}

	/// <summary>
	/// The page sits in a frame with a loader; each new view gets a new frame.
	/// </summary>
	protected override void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		// A frame holding more than one child already has the loader and an earlier page view, so
		// it is replaced and the new page view never sits beside an old one.
		if (RootLayout == null || RootLayout.ChildCount > 1)
		{
			RootLayout = new FrameLayout(inflater.Context);
			RootLayout.AddView(loader = new ProgressBar(inflater.Context));
		}
		base.InitView(inflater, container, savedInstanceState);
	}

	public SecuritiesCategoryFragment(String uid, ID parentPageID = null, string pageCaption = null)
		: base(uid, parentPageID, pageCaption)
	{
	}

	public override View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
	{
		InitView(inflater, container, savedInstanceState);
		RootLayout.AddView(this.ScreenView = base.OnCreateView(inflater, container, savedInstanceState));
		// The loader shows only when no categories exist yet and the page is not empty.
		this.AwaitingData = this.categories == null && !this.IsEmpty;

		return this.RootLayout;
	}

	public override void SetDataLoaded()
	{
		SecuritiesCategoryPage data = this.FilterView.GetStorePage(this.PageId);

		if (data != null)
		{
			base.Title = data.description;
			ManageView(data.categories);
			// When the controller reports the store unavailable, its message becomes the page info
			// text.
			if (this.FilterView.IsUnavailable) this.SetPageInfoText(this.FilterView.UnavailabilityMessage);
		}
		else
		{
			ManageView(null);
		}
		this.Loaded = true;

		this.AwaitingData = false;
	}

	public void PopulateFilteredResults(ID pageID, bool pSuccess, SecurityCategoryExtended[] pData)
	{

	}

	public void PopulateTextSearch(SearchedSecurity[] pSecurities, bool pTooManyResults)
	{

	}
}
