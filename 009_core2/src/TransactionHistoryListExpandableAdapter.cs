using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;

internal sealed partial class HistoryData : ExpandableListAdapterBase
{
	/// <summary>
	/// Determines if we are currently filtering elements or not.
	/// </summary>
	private bool initialized = false;

	/// <summary>
	/// Determines if the current instance is currently setting itself up.
	/// </summary>
	public bool IsInitialized
	{
		get { return initialized; }
		private set { initialized = value; }
	}

	/// <summary>
	/// Check the content of this instance.
	/// </summary>
	public bool HasData
	{
		get
		{
			int num;
			if (Items == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A null month list and an empty one both count as no data.
			return num != 0 && Items.Count > 0;
		}
	}

	/// <summary>
	/// The items to pull datas.
	/// </summary>
	private System.Collections.Generic.List<core2.TransactionHistoryMonthData> items;

	private System.Collections.Generic.List<core2.TransactionHistoryMonthData> Items
	{
		get { return items; }
		set { items = value; }
	}

	/// <summary>
	/// The full list of data to be able to modify it.
	/// </summary>
	private System.Collections.Generic.List<core2.TransactionHistoryMonthData> allItems;

	private System.Collections.Generic.List<core2.TransactionHistoryMonthData> AllItems
	{
		get { return allItems; }
		set { allItems = value; }
	}

	/// <summary>
	/// Same as above.
	/// </summary>
	private System.Collections.Generic.List<core2.TransactionHistoryMonthData> secondaryItems;

	private System.Collections.Generic.List<core2.TransactionHistoryMonthData> SecondaryItems
	{
		get { return secondaryItems; }
		set { secondaryItems = value; }
	}

	/// <summary>
	/// Rows are offset by 58 units only when AppSettings.af is set; otherwise the offset is 0.
	/// </summary>
	readonly int headerOffset = core2.smobile.AppSettings.af ? DimensionConverter.DpToPx(58) : 0;
	/// <summary>
	/// Type of data that this instance contains.
	/// </summary>
	bool byMonth;

	/// <summary>
	/// Initializes a new instance of the
	/// <see cref="HistoryData"/> class.
	/// </summary>
	/// <param name="activity">Activity.</param>
	/// <param name="months">Months.</param>
	/// <param name="isByMonth">Whether the data is grouped by month.</param>
	public HistoryData(Android.App.Activity activity, System.Collections.Generic.List<core2.TransactionHistoryMonthData> months, bool isByMonth) : base(activity)
	{
		// Both lists start as the same instance; filtering must replace Items rather than change
		// it in place, or AllItems changes with it.
		AllItems = Items = months;
		byMonth = isByMonth;
	}

	public override string GetGroupHeader(int groupPosition)
	{
		// byMonth decides how each section header label is built.
		return Items[groupPosition].GetSectionHeaderLabel(byMonth);
	}

	public override int GetChildrenCount(int groupPosition)
	{
		// A month whose transactionData is null is shown as an empty group.
		if (Items[groupPosition].transactionData == null)
		{ return 0; }
		return Items[groupPosition].transactionData.Length;
	}

	public override int GroupCount
	{
		get
		{
			if (Items == null)
			{ return 0; }
			return Items.Count;
		}
	}

	public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
	{
		if (convertView == null)
		{
			convertView = HostActivity.LayoutInflater.Inflate(Resource.Layout.transaction_history_row, null);
			convertView.Tag = new TransactionHistoryViewHolder
			{
				TitleText = convertView.FindViewById<TextView>(Resource.Id.transaction_history_row_title),
				SubtitleText = convertView.FindViewById<TextView>(Resource.Id.transaction_history_row_subtitle),
				AmountText = convertView.FindViewById<TextView>(Resource.Id.transaction_history_row_amount),
				icon = convertView.FindViewById<ImageView>(Resource.Id.transaction_history_row_icon)
			};
		}
		TransactionHistoryViewHolder holder = (TransactionHistoryViewHolder)convertView.Tag;
		core2.TransactionInformation transaction = Items[groupPosition].transactionData[childPosition];
		holder.TitleText.Text = transaction.beneficiary?.name;
		holder.SubtitleText.Text = transaction.communication;
		holder.AmountText.Text = transaction.solde?.GetPretty();
		holder.HideIcon();
		return convertView;
	}

	/// <summary>
	/// The position of the given month in the list, or -1 when it is not shown.
	/// </summary>
	public int IndexOfMonth(int pYear, int pMonth)
	{
		return Items.FindIndex(new MonthMatcher { Year = pYear, Month = pMonth }.MatchesMonth);
	}

	public core2.TransactionHistoryMonthData GetMonth(int position)
	{
		return Items[position];
	}

	public override Java.Lang.Object GetGroup(int groupPosition)
	{
		// Android adapters must return a Java object, so the month is wrapped.
		return new HistoryData.JavaHolder<core2.TransactionHistoryMonthData>(Items[groupPosition]);
	}

	/// <summary>
	/// Sets a "new" list up.
	/// </summary>
	/// <param name="items">Items.</param>
	public void ReplaceMonths(System.Collections.Generic.List<core2.TransactionHistoryMonthData> items)
	{
		// A new list resets any filter, because Items and AllItems point to the same list again.
		AllItems = Items = items;
		NotifyDataSetChanged();
	}

	/// <summary>
	/// Applies the filter.
	/// </summary>
	/// <returns>The filter.</returns>
	/// <param name="md">Md.</param>
	/// <param name="inp">Inp.</param>
	public static core2.TransactionHistoryMonthData FilterTransactions(core2.TransactionHistoryMonthData md, string inp)
	{
		HistoryData.TransactionSearch search = new HistoryData.TransactionSearch();
		search.searchText = inp;
		if (md == null)
		{
			return null;
		}
		// A month whose count is 0 or less is dropped here, before its transactions are searched.
		if (md.count <= 0)
		{
			return null;
		}
		if (search.searchText == null)
		{
			search.searchText = string.Empty;
		}
		// A search that begins with the string from StringTable 126916 is matched with that first
		// character removed from the amount search.
		bool isSigned = search.searchText.StartsWith(StringTable.GetString(126916));
		System.Collections.Generic.List<core2.TransactionInformation> found = new System.Collections.Generic.List<core2.TransactionInformation>();
		core2.TransactionHistoryMonthData result = new core2.TransactionHistoryMonthData();
		if (isSigned)
		{
			found = System.Linq.Enumerable.ToList(md.transactionData).FindAll(new System.Predicate<core2.TransactionInformation>(search.MatchesNameOrAmountSuffix));
		}
		else
		{
			found = System.Linq.Enumerable.ToList(md.transactionData).FindAll(new System.Predicate<core2.TransactionInformation>(search.MatchesNameOrAmount));
		}
		// The result holds the matching transactionData along with the year, month and count
		// fields of md.
		result.year = md.year;
		result.month = md.month;
		result.count = md.count;
		result.transactionData = found.ToArray();
		return result;
	}

	/// <summary>
	/// Keeps the months that still hold transactions once filtered.
	/// </summary>
	/// <returns>The filtered months, or null when none is left.</returns>
	/// <param name="months">Months.</param>
	/// <param name="filters">Filters.</param>
	public static System.Collections.Generic.List<core2.TransactionHistoryMonthData> FilterMonths(System.Collections.Generic.List<core2.TransactionHistoryMonthData> months, System.Collections.Generic.List<string> filters)
	{
		System.Collections.Generic.List<core2.TransactionHistoryMonthData> result = new System.Collections.Generic.List<core2.TransactionHistoryMonthData>();
		foreach (core2.TransactionHistoryMonthData month in months)
		{
			// A month comes back null or with no transactions when nothing matched, and is
			// skipped.
			core2.TransactionHistoryMonthData filtered = ApplyFilters(month, filters);
			if (filtered == null)
			{
				continue;
			}
			if (filtered.transactionData.Length == 0)
			{
				continue;
			}
			result.Add(filtered);
		}
		// The caller gets null rather than an empty list when no month is left.
		if (result.Count <= 0)
		{
			return null;
		}
		return result;
	}

	/// <summary>
	/// Keeps the transactions of the month that match every filter.
	/// </summary>
	private static core2.TransactionHistoryMonthData ApplyFilters(core2.TransactionHistoryMonthData month, System.Collections.Generic.List<string> filters)
	{
		core2.TransactionHistoryMonthData result = month;
		foreach (string filter in filters)
		{
			core2.TransactionHistoryMonthData filtered = FilterTransactions(result, filter);
			if (filtered == null)
			{
				return null;
			}
			filtered.year = month.year;
			filtered.month = month.month;
			filtered.count = filtered.transactionData.Length;
			result = filtered;
		}
		return result;
	}

	private class JavaHolder<T> : Java.Lang.Object
	{
		public readonly T Item;

		public JavaHolder(T item)
		{
			Item = item;
		}
	}

	private sealed class MonthMatcher
	{
		public int Year;

		public int Month;

		internal bool MatchesMonth(core2.TransactionHistoryMonthData md)
		{
			return md.year == Year && md.month == Month;
		}
	}

	private sealed class MonthFilterClosure
	{
		public HistoryData owner;

		public string filter;

		internal void AddFilteredMonth(core2.TransactionHistoryMonthData md)
		{
			owner.Items.Add(HistoryData.FilterTransactions(md, filter));
		}
	}

	[System.Serializable]
	private sealed class CountFilters
	{
		public static System.Func<core2.TransactionHistoryMonthData, bool> FilterFunc;

		public static System.Predicate<core2.TransactionHistoryMonthData> FilterPredicate;

		public static readonly HistoryData.CountFilters Instance = new HistoryData.CountFilters();

		internal bool HasCount(core2.TransactionHistoryMonthData md)
		{
			return md.count > 0;
		}

		internal bool HasCountNonNull(core2.TransactionHistoryMonthData md)
		{
			return md != null && md.count > 0;
		}
	}

	private sealed class TransactionSearch
	{
		public string searchText;

		internal bool MatchesNameOrAmountSuffix(core2.TransactionInformation transaction)
		{
			// The name match ignores case; a null beneficiary name throws.
			bool nameMatches = transaction.beneficiary.name.ToUpper().Contains(searchText.ToUpper());
			if (nameMatches)
			{
				return true;
			}
			// The amount is only compared when its text starts with a digit, which leaves out
			// negative amounts. The first character of the search is dropped, e.g. a search of
			// "x12" matches an amount of 125.
			if (char.IsDigit(transaction.solde.value.ToString()[0]))
			{
				return transaction.solde.value.ToString().StartsWith(searchText.Substring(1));
			}
			return false;
		}

		internal bool MatchesNameOrAmount(core2.TransactionInformation transaction)
		{
			bool nameMatches = transaction.beneficiary.name.ToUpper().Contains(searchText.ToUpper());
			if (nameMatches)
			{
				return true;
			}
			// The amount matches on its full text or on its text without the first character, so a
			// search of "12" matches both "125" and "-125".
			if (transaction.solde.value.ToString().StartsWith(searchText))
			{
				return true;
			}
			return transaction.solde.value.ToString().Substring(1).StartsWith(searchText);
		}
	}
}

internal class TransactionHistoryViewHolder : Java.Lang.Object
{
	/// <summary>
	/// Row view.
	/// </summary>
	public TextView TitleText;

	/// <summary>
	/// Amount view.
	/// </summary>
	public TextView SubtitleText;

	/// <summary>
	/// Currency view.
	/// </summary>
	public TextView AmountText;

	/// <summary>
	/// Status view.
	/// </summary>
	public ImageView icon;

	/// <summary>
	/// Configure the icon with the resource provided.
	/// </summary>
	/// <param name="resource">Resource.</param>
	public void ShowIcon(int resource)
	{
		this.icon.Visibility = Android.Views.ViewStates.Visible;
		this.icon.SetImageResource(resource);
	}

	/// <summary>
	/// Clears the status icon view.
	/// </summary>
	public void HideIcon()
	{
		this.icon.Visibility = Android.Views.ViewStates.Gone;
		this.icon.SetImageDrawable(null);
	}
}
