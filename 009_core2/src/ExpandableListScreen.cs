/*
 * Base screen for an expandable list of account groups. PrepareView inflates the subclass layout,
 * finds the list, empty and placeholder views, gets the adapter from the subclass and binds it.
 * UpdateEmptyState switches between the list and the empty view according to IsLoaded. A child tap
 * becomes an OpenDetails call on the item the adapter returns for that position. Subclasses supply
 * the layout, the empty message, the adapter and the action for opening an item.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

internal abstract class ExpandableListScreen<T0, T1>: TypedHostController<OrpeDomPage>
	where T0: core2.OrpeDomListByAccount
{
	protected abstract string EmptyStateMsg { get; }
	protected abstract int LayoutRes { get; }

	private bool _isLoaded;
	protected bool IsLoaded
	{
		get => _isLoaded;
		set => _isLoaded = value;
	}

	protected GroupedListAdapter<T0, T1> adapter;
	protected T0[] items;

	/// <summary>
	/// Keeps SetAdapter to a single call even if BindAdapter runs again.
	/// </summary>
	private bool adapterBound;

	protected ExpandableListView listView;
	protected View emptyView;
	protected View placeholderView;


	/*
	 * Constructors
	 */
	public ExpandableListScreen(string name): base(name)
	{
	}


	internal abstract void OpenDetails(T1 item);

	/// <summary>
	/// The list with its empty view and the placeholder behind it; a tapped row opens its details.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(LayoutRes, container, false);
		listView = ScreenView.FindViewById<ExpandableListView>(Resource.Id.expandable_list);
		emptyView = ScreenView.FindViewById(Resource.Id.expandable_list_empty);
		placeholderView = ScreenView.FindViewById(Resource.Id.expandable_list_placeholder);
		listView.ChildClick += OnChildClick;
		adapter = GetAdapter();
		BindAdapter();
	}


	protected bool UpdateEmptyState()
	{
		// When IsLoaded is true the list is hidden, the empty view is shown, and the method
		// returns true; otherwise the list is shown and it returns false.
		if (IsLoaded)
		{
			if (listView != null)
				listView.Visibility = ViewStates.Gone;

			if (emptyView != null)
				emptyView.Visibility = ViewStates.Visible;

			return true;
		}

		if (listView != null)
		{
			listView.Visibility = ViewStates.Visible;
			// The placeholder's background is cleared whenever the list is shown.
			placeholderView.SetBackgroundResource(Android.Resource.Color.Transparent);
		}

		if (emptyView != null)
		{
			emptyView.Visibility = ViewStates.Gone;
		}

		return false;
	}

	protected virtual void BindAdapter()
	{
		if (!adapterBound && listView != null && adapter != null)
		{
			listView.SetAdapter(adapter);
			adapterBound = true;
		}

		// This runs even when the adapter is already bound, so visibility follows IsLoaded on
		// every call.
		UpdateEmptyState();
	}

	/// <summary>
	/// Needs the adapter created in PrepareView before it is called.
	/// </summary>
	internal override void NotifyDataSetChanged() => adapter.NotifyDataSetChanged();

	private void OnChildClick(object sender, ExpandableListView.ChildClickEventArgs args)
	{
		OpenDetails(adapter.GetChildAt(args.GroupPosition, args.ChildPosition));
		// Marking the tap handled stops the list from applying its own handling of the child
		// click.
		args.Handled = true;
	}

	internal abstract GroupedListAdapter<T0, T1> GetAdapter();
}
