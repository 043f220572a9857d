/*
 * A filterable security page that adds a search, a page-info line and two filter buttons. Render
 * binds the buttons to starting and applying a filter before the base render runs, then creates
 * the search view once and sets the info line. Applying a filter goes through the container page.
 * Entering and leaving contextual filter mode swaps the root background.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal sealed partial class SecurityFilterFragment : FilterableSecurityPage
{
	private SecuritySearchView _search;

	private TextView _pageMetaInformations;

	private View _root;

	private View _filterAction;

	private View _filterApplyAction;

	protected override int Layout => Resource.Layout.security_filter_page;

	public SecurityFilterFragment(string uid, ID parentPageID, string pageCaption, FilterDictionary defaultFilter)
		: base(uid, parentPageID, pageCaption, defaultFilter)
	{

	}

	protected override Activity GetAdapterContext()
	{
		return Host.Activity;
	}

	/// <summary>
	/// The filter actions are bound before the base view, whose first binding sets their
	/// visibility.
	/// </summary>
	protected override void Render(View v)
	{
		_root = v;
		_pageMetaInformations = v.FindViewById<TextView>(Resource.Id.security_page_infos);
		_filterAction = v.FindViewById(Resource.Id.filter_action);
		// The handlers are attached on every Render, once for each new view.
		_filterAction.Click += OnFilterInvoked;
		_filterApplyAction = v.FindViewById(Resource.Id.filter_apply_action);
		_filterApplyAction.Click += OnFilterChanged;
		base.Render(v);
		if (_search == null) _search = new SecuritySearchView(Host as SecuritySearchView.ISearchView);
		_search.Prepare(Context, v);
		SetPageMetaInformations();
	}

	public override void SetPageMetaInformations()
	{
		// Without page information the info line is hidden instead of left empty.
		if (PageInfos != null)
		{
			_pageMetaInformations.Text = PageInfos;
		}
		else
		{
			_pageMetaInformations.Visibility = ViewStates.Gone;
		}
	}

	protected override bool ApplyFilter(ID queryPageID, FilterDictionary filter)
	{
		// The result is whatever the container page reports for this query page and filter.
		return Container.Page.ApplyFilter(queryPageID, filter);
	}

	#region contextual mode
	protected override void OnFilterStarted()
	{
		base.OnFilterStarted();
		_root.SetBackgroundResource(2131099752);
	}

	public override void ExitContextualMode()
	{
		base.ExitContextualMode();
		// On exit an empty page gets its own background resource, and any other page is cleared to
		// transparent.
		_root.SetBackgroundResource(IsEmpty ? 2131099866 : Android.Resource.Color.Transparent);
	}

	#endregion contextual mode

	internal override void SearchButtonWasPressed()
	{
		_search.ReceiveActionButton();
	}

	public void ShowSearchResults(SearchedSecurity[] pSelected, bool pIncomplete)
	{
		_search.PopulateResults(pSelected, pIncomplete);
	}

	protected override void SetFilterActionVisibility(ViewStates visibility)
	{
		// These setters need Render to have run first, because the buttons are only found there.
		_filterAction.Visibility = visibility;
	}

	protected override void SetFilterApplyActionVisibility(ViewStates visibility)
	{
		_filterApplyAction.Visibility = visibility;
	}
}
