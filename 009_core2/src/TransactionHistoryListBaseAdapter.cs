/*
 * Binds a list of transactions to rows of a list view, inflating a row layout when no recycled
 * view is given and filling title, subtitle and amount from each transaction. SetTransactions
 * swaps the whole list and asks the view to redraw; Count and HasItems treat a null list as empty.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

internal sealed class TransactionHistoryListBaseAdapter : Android.Widget.BaseAdapter
{
	private System.Collections.Generic.List<core2.TransactionInformation> transactions;
	private readonly Typeface typefaceRegular;
	private readonly Typeface typefaceBold;
	private readonly Typeface typefaceLight;
	private readonly Typeface typefaceMedium;
	private Android.App.Activity activity;

	/// <summary>
	/// Check the content of this instance.
	/// </summary>
	public bool HasItems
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
			// num is 1 only when Items is set, so a null list returns false before Count is read.
			return num != 0 && Items.Count > 0;
		}
	}

	/// <summary>
	/// The items to pull datas.
	/// </summary>
	private System.Collections.Generic.List<core2.TransactionInformation> Items
	{
		get { return transactions; }
		set { transactions = value; }
	}

	private readonly int rowOffset;

	public TransactionHistoryListBaseAdapter(Android.App.Activity pActivity)
	{
		activity = pActivity;
	}

	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// A recycled row is refilled as is; a null beneficiary or solde leaves that text null.
		View row = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.transaction_history_row, null);
		core2.TransactionInformation transaction = Items[position];
		row.FindViewById<TextView>(Resource.Id.transaction_history_row_title).Text = transaction.beneficiary?.name;
		row.FindViewById<TextView>(Resource.Id.transaction_history_row_subtitle).Text = transaction.communication;
		row.FindViewById<TextView>(Resource.Id.transaction_history_row_amount).Text = transaction.solde?.GetPretty();
		return row;
	}

	public override Java.Lang.Object GetItem(int position)
	{
		return null;
	}
	public override long GetItemId(int position)
	{
		return 0;
	}
	public override int Count
	{
		get
		{
			if (Items == null)
				return 0;

			return Items.Count;
		}
	}

	public void SetTransactions(System.Collections.Generic.List<core2.TransactionInformation> items)
	{
		Items = items;
		// Makes the list read Count and GetView again; a null list shows zero rows.
		NotifyDataSetChanged();
	}
}
