/*
 * A security list page that adds a text search and a secondary line of page information to its
 * base page. Render binds the base view, creates the search view once for the host, and shows or
 * hides the info line. Search button presses and search results are forwarded to that search view.
 */
using System;

using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal class GenericPageFragment<THost> : SecurityListPageBase<THost> where THost : SearchPageContainer, ITextSearchView
{
	protected override int Layout => Resource.Layout.generic_page_fragment;

	private SecuritySearchView _search;

	public GenericPageFragment(String uid)
		: base(uid)
	{

	}

	public GenericPageFragment(string uid, ID parentPageID = null, string pageCaption = null)
		: base(uid, parentPageID, pageCaption)
	{

	}

	protected override Activity GetAdapterContext()
	{
		return Host.Activity;
	}

	private TextView _secondary;

	protected override void Render(View v)
	{
		base.Render(v);
		_secondary = v.FindViewById<TextView>(Resource.Id.secondary);

		// The search view is kept across renders and prepared again for each new view.
		if (_search == null) _search = new SecuritySearchView(Host as SecuritySearchView.ISearchView);
		_search.Prepare(Context, v);

		SetPageMetaInformations();
		// While a restore is pending, the earlier search is restored and the host's restore flag is
		// cleared so it runs once.
		if (SearchRestorePending)
		{
			_search.RestoreSearch();
			(Host as SecuritySearchView.ISearchView).FlagForSearchRestore(false);
		}
	}

	public override void SetPageMetaInformations()
	{
		if (PageInfos != null)
		{
			_secondary.Text = PageInfos;
		}
		else
		{
			// Without page information the secondary line is hidden rather than left empty.
			_secondary.Visibility = ViewStates.Gone;
		}
	}

	internal override void SearchButtonWasPressed()
	{
		_search.ReceiveActionButton();
	}

	public void ShowSearchResults(SearchedSecurity[] pSelected, bool pIncomplete)
	{
		_search.PopulateResults(pSelected, pIncomplete);
	}
}
