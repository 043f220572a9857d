/*
 * Shows the compared categories as a plain list of either expenses or incomes, chosen by the
 * page's ShowExpensesComparison flag. InitAdapter builds the adapter from the current comparison.
 * Later data goes through UpdateData, which swaps the adapter's array in place and scrolls back
 * past the header. Filters open as a contextual view over the fragment. Leaving them closes that
 * view before the base class drops the filter page. A row holder and a shared adapter base, which
 * binds rows through cached view lookups, are defined here too.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class ComparisonCategoriesFragment : ComparisonFragmentBase
{
	public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
	{
		return base.OnCreateView(inflater, container, savedInstanceState);
	}

	public override void UpdateData(PFMComparison data)
	{
		comparison = data;

		// UpdateData casts without a null check, so it needs SetComparison to have run InitAdapter
		// first.
		var list = ((ComparisonCategoriesAdapter) adapter);

		// The list for the same flag as InitAdapter and OnItemClick, so clicks index the rows shown.
		list.SetCategories(comparison.GetComparisonByCategory(Container.Page.ShowExpensesComparison));

		if (lstTransactions != null)
		{
			// Returns the list to its first row after any header, then names the header from the
			// new data.
			lstTransactions.SetSelectionAfterHeaderView();
			RefreshHeader(0);
		}
	}

	protected override void InitAdapter()
	{
		adapter = new ComparisonCategoriesAdapter(Activity, comparison.GetComparisonByCategory(Container.Page.ShowExpensesComparison));
	}

	protected override void OpenFilters()
	{
		// The page edits the container's comparisonFilter, and ExitFilters is its close callback.
		filterDialog = new ComparisonFilterPage(ExitFilters) { Filter = Container.Page.comparisonFilter };
		OpenContextualView(filterDialog);
	}

	protected override void ExitFilters()
	{
		// The view is closed first, then the base class clears filterDialog.
		CloseContextualView();
		base.ExitFilters();
	}

	void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
	{
		var category = comparison.GetComparisonByCategory(Container.Page.ShowExpensesComparison)[e.Position].category;

		PFMCategoryEnum[] categories = new PFMCategoryEnum[]{category};
	}
}

internal class CategoryRowHolder : Java.Lang.Object
{
	public View root;
	public TextView titleText;
	public TextView amountText;
	public TextView percentText;
	public ProgressBar expenseBar;
	public ProgressBar incomeBar;
	public ImageView icon;
}

abstract class ComparisonBaseAdapter : BaseAdapter
{
	protected readonly Android.App.Activity activity;

	internal ComparisonBaseAdapter(Activity activity)
		: base()
	{
		this.activity = activity;
	}

	/// <summary>
	/// Rows carry no item objects: GetItem returns null and each id is the row's position.
	/// </summary>
	public override Java.Lang.Object GetItem(int position)
	{
		return null;
	}

	public override long GetItemId(int position)
	{
		return position;
	}

	/// <summary>
	/// Looks up a row's child views once so later binds can reuse them; a view the layout lacks
	/// stays null.
	/// </summary>
	protected CategoryRowHolder CreateHolder(Android.Views.View convertView)
	{
		return new CategoryRowHolder()
		{
			root = convertView,
			titleText = convertView.FindViewById<TextView>(Resource.Id.comparison_row_title),
			amountText = convertView.FindViewById<TextView>(Resource.Id.comparison_row_amount),
			percentText = convertView.FindViewById<TextView>(Resource.Id.comparison_row_percent),
			expenseBar = convertView.FindViewById<ProgressBar>(Resource.Id.comparison_row_expense_bar),
			incomeBar = convertView.FindViewById<ProgressBar>(Resource.Id.comparison_row_income_bar),
			icon = convertView.FindViewById<ImageView>(Resource.Id.comparison_row_icon)
		};
	}
}

internal sealed class ComparisonCategoriesAdapter : ComparisonBaseAdapter
{
	PFMComparisonByCategory[] source;

	public ComparisonCategoriesAdapter(Activity activity, PFMComparisonByCategory[] source) : base(activity)
	{
		this.source = source;
	}

	public override int Count
	{
		get { return source.Length; }
	}

	public override bool IsEnabled(int position)
	{
		return false;
	}

	/// <summary>
	/// Replacing the array and notifying makes the list rebind; Count reads source, so a null list
	/// throws on the next layout.
	/// </summary>
	/// <summary>
	/// A row shows its category's label.
	/// </summary>
	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		View row = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
		row.FindViewById<TextView>(Resource.Id.bodyText).Text = source[position].category.GetLabel();
		return row;
	}

	internal void SetCategories(PFMComparisonByCategory[] list)
	{
		this.source = list;
		NotifyDataSetChanged();
	}
}
