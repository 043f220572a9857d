/*
 * Single-choice currency list: each row shows a currency code, and the row whose code equals
 * SelectedCode shows its icon as the selection mark. A tap reports the row's position through
 * onItemClick, and the caller maps it back to its currency list.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Runtime;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using Android.Support.V4.Widget;
using static Android.Support.V7.Widget.RecyclerView;
using core2;
using Android.Content.Res;
using Android.Graphics;
using Android.Animation;

internal class CurrencyListAdapter : Adapter
{
	private readonly Context context;
	private readonly List<VPOCurrency> currencies;
	private string selectedCode;
	public Action<int> onItemClick;

	public CurrencyListAdapter(Context context, List<VPOCurrency> currencies, string selectedCode)
	{
		this.context = context;
		this.currencies = currencies;
		this.selectedCode = selectedCode;
	}

	/// <summary>
	/// Setting this does not refresh any rows; the mark moves only when rows are bound again.
	/// </summary>
	public string SelectedCode { get => selectedCode; set => selectedCode = value; }
	public override int ItemCount => currencies.Count;

	public override int GetItemViewType(int position)
	{
		return 1;
	}

	public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		return new ImageRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.currency_list_item, parent, false));
	}

	/// <summary>
	/// The row shows the currency code and marks the selected one; its Tag holds its position.
	/// </summary>
	public override void OnBindViewHolder(ViewHolder holder, int position)
	{
		var row = (ImageRowHolder)holder;
		holder.ItemView.Tag = position;
		row.TitleLabel.Text = currencies[position].Currency;
		// Invisible rather than Gone keeps the icon's space, so selected and unselected rows lay
		// out alike.
		row.Icon.Visibility = currencies[position].Currency == SelectedCode ? ViewStates.Visible : ViewStates.Invisible;
		holder.ItemView.Click -= OnCurrencyClick;
		holder.ItemView.Click += OnCurrencyClick;
	}

	private void OnCurrencyClick(object sender, EventArgs e)
	{
		// With no listener attached, taps are ignored.
		if (onItemClick == null)
			return;

		onItemClick((int)(sender as View).Tag);
	}
}
