/*
 * Search box for securities. It sends the typed query to the host, receives the results back
 * through PopulateResults, and keeps the last query and results so RestoreSearch can show them
 * again. Each state change goes through MoveToState with a Frequency value: Monthly while loading,
 * Quarterly when nothing is found, Weekly when results are incomplete, and Yearly for complete or
 * restored results. PrepareResultsListing must run before PopulateResults or RestoreSearch,
 * because it creates the adapter.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;
using System.Collections.Generic;

internal class SecuritySearchView : BaseSearchComponent
{
	private List<SearchedSecurity> _results;
	private string _describableQuery;
	private bool _restorePending;
	private ISearchView _host;

	private SearchResultsAdapter _adapter;
	public SecuritySearchView(ISearchView pHost) : base(pHost)
	{
		_host = pHost;
	}

	protected override void PrepareResultsListing(Android.Views.View parent)
	{
		base.PrepareResultsListing(parent);
		// The results may still be null at this point, which the adapter shows as an empty list.
		_adapter = new SearchResultsAdapter((Android.App.Activity)context, _results);
		resultListing.Adapter = _adapter;
		// A click indexes the same list the adapter shows, because PopulateResults hands the
		// adapter this list.
		resultListing.ItemClick += (sender, e) => _host.ResultSelected(_results[e.Position]);
		if(core2.smobile.AppSettings.ab)
		{
			// With ab set, the listing gets 100 dp of padding on each side and keeps its top and
			// bottom padding.
			resultListing.SetPadding(DimensionConverter.DpToPx(100), resultListing.PaddingTop, DimensionConverter.DpToPx(100), resultListing.PaddingBottom);
		}
	}

	public override void ExecuteQuery()
	{
		// The query is saved so RestoreSearch can put it back into the field.
		_describableQuery = searchField.Text;
		IsLoadingSearchResults(true);
		MoveToState(Frequency.Monthly);
		_host.ExecuteQuery(_describableQuery);
	}

	/// <summary>
	/// Shows the found securities; when the server returned only part of them, the user is asked
	/// to refine the search.
	/// </summary>
	public void PopulateResults(SearchedSecurity[] pSelected, bool pIncomplete)
	{
		// A new list is built on every call, and a null array becomes an empty list.
		_results = pSelected == null ? new List<SearchedSecurity>() : new List<SearchedSecurity>(pSelected);
		// A restore is allowed only when this search found something.
		_restorePending = _results.Count > 0;
		_adapter.SetItems(_results);
		// For example, no results moves to Quarterly, and five results marked incomplete moves to
		// Weekly. Five complete results move to Yearly.
		MoveToState(!_adapter.HasItems ? Frequency.Quarterly : pIncomplete ? Frequency.Weekly : Frequency.Yearly);
	}

	/// <summary>
	/// Shows the last search again, when it found anything.
	/// </summary>
	public void RestoreSearch()
	{
		if (!_restorePending)
		{
			return;
		}
		// Restoring refills the field and the list from memory without sending the query again.
		searchField.Text = _describableQuery;
		_adapter.SetItems(_results);
		MoveToState(Frequency.Yearly);
	}

	public override string GetDefaultText()
	{
		return TranslationExtensions.Translate(StringTable.GetString(71509), Dict.Main);
	}

	public override string GetEmptySearchText()
	{
		return TranslationExtensions.Translate(StringTable.GetString(71603), Dict.Main);
	}

	public override string GetAffinateSearchText()
	{
		return TranslationExtensions.Translate(StringTable.GetString(71610), Dict.Main);
	}

	internal interface ISearchView : ISearchLockable, ISearchToggle
	{
		void ExecuteQuery(string pQuery);
		void ResultSelected(SearchedSecurity pSecurity);
		void FlagForSearchRestore(bool pEnabled);
	}
}
