using Android.Content;
using Android.Views;
using Android.Widget;

/// <summary>
/// A search box over its host's screen: the typed text is handed to the host as a query, and the
/// component shows the loader, the results or the message that fits. Its state is one of
/// Frequency: Daily idle, Monthly loading, Weekly results to refine, Quarterly nothing found,
/// Yearly results.
/// </summary>
internal abstract class BaseSearchComponent
{
	private readonly ISearchLockable host;

	protected Context context;

	/// <summary>
	/// The search box.
	/// </summary>
	protected EditText searchField;

	/// <summary>
	/// Whether the host's screen has the plus action in plusView.
	/// </summary>
	protected bool hasPlusView;

	protected View plusView;

	protected ListView resultListing;

	private TextView message;

	private View loader;

	protected BaseSearchComponent(ISearchLockable pHost)
	{
		host = pHost;
	}

	public abstract string GetDefaultText();

	public abstract string GetEmptySearchText();

	public abstract string GetAffinateSearchText();

	public abstract void ExecuteQuery();

	/// <summary>
	/// Finds the search views in the host's view and starts idle.
	/// </summary>
	public void Prepare(Context pContext, View parent)
	{
		context = pContext;
		searchField = parent.FindViewById<EditText>(Resource.Id.search_component_field);
		message = parent.FindViewById<TextView>(Resource.Id.search_component_message);
		loader = parent.FindViewById(Resource.Id.search_component_loader);
		plusView = parent.FindViewById(Resource.Id.search_component_plus);
		hasPlusView = plusView != null;
		searchField.Hint = GetDefaultText();
		searchField.EditorAction += (sender, e) => ExecuteQuery();
		PrepareResultsListing(parent);
		PrepareSearchLoader(parent);
		MoveToState(Frequency.Daily);
	}

	protected virtual void PrepareResultsListing(View parent)
	{
		resultListing = parent.FindViewById<ListView>(Resource.Id.search_component_results);
	}

	protected virtual void PrepareSearchLoader(View parent)
	{
	}

	/// <summary>
	/// The host's search button opens the box, or searches for what is already typed in it.
	/// </summary>
	public void ReceiveActionButton()
	{
		if (searchField.Visibility == ViewStates.Visible && !string.IsNullOrEmpty(searchField.Text))
		{
			ExecuteQuery();
			return;
		}
		searchField.Visibility = ViewStates.Visible;
		searchField.RequestFocus();
	}

	/// <summary>
	/// While results load, the host's search is blocked.
	/// </summary>
	public void IsLoadingSearchResults(bool pLoading)
	{
		if (pLoading)
		{
			host.BlockSearchMode();
		}
		else
		{
			host.UnblockSearchMode();
		}
		loader.Visibility = pLoading ? ViewStates.Visible : ViewStates.Gone;
	}

	public void MoveToState(Frequency pState)
	{
		if (pState != Frequency.Monthly && loader.Visibility == ViewStates.Visible)
		{
			IsLoadingSearchResults(false);
		}
		bool hasResults = pState == Frequency.Yearly || pState == Frequency.Weekly;
		resultListing.Visibility = hasResults ? ViewStates.Visible : ViewStates.Gone;
		message.Visibility = pState == Frequency.Quarterly || pState == Frequency.Weekly ? ViewStates.Visible : ViewStates.Gone;
		message.Text = pState == Frequency.Weekly ? GetAffinateSearchText() : GetEmptySearchText();
		if (pState == Frequency.Daily)
		{
			searchField.Text = string.Empty;
		}
	}
}
