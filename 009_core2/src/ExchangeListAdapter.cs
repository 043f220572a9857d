/*
 * Lists exchanges by name with the ask or bid price, chosen by the mode, and keeps one selected
 * exchange. SelectExchange stores the exchange at a position, and GetView marks the row whose
 * exchange equals it. The marking therefore shows only after a redraw, which SelectExchange
 * requests when notify is true.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using core2;


internal sealed class ExchangeListAdapter : BaseAdapter
{
	#region Object Members

	Activity _Context;
	core2.ExchangeListMode _Mode;
	core2.Exchange[] _Source;
	core2.Exchange selected;
	public core2.Exchange SelectedExchange { get { return selected; } private set { selected = value; } }
	#endregion

	public ExchangeListAdapter(Activity pContext, core2.Exchange[] pSource, core2.ExchangeListMode pMode)
	{
		_Context = pContext;
		_Source = pSource;
		_Mode = pMode;
	}

	/// <summary>
	/// A buyer sees the ask price of each exchange, a seller the bid price.
	/// </summary>
	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// Rows may be recycled, so every field, Selected included, is set again on each call.
		View row = convertView ?? _Context.LayoutInflater.Inflate(Resource.Layout.exchange_list_item, parent, false);
		core2.Exchange exchange = _Source[position];
		row.FindViewById<TextView>(Resource.Id.exchange_name).Text = exchange.name;
		core2.Amount price = _Mode == core2.ExchangeListMode.Buy ? exchange.askPrice : exchange.bidPrice;
		// A null price gives null text instead of throwing.
		row.FindViewById<TextView>(Resource.Id.exchange_price).Text = price?.GetPretty();
		row.Selected = exchange == selected;
		return row;
	}

	#region Private Methods

	public core2.Exchange GetExchange(int position)
	{
		// Returns null for an empty or null source and for positions past the end; with 3
		// exchanges, position 3 gives null.
		if (Count == 0)
			return null;

		if (position >= Count)
			return null;

		return _Source[position];
	}

	#endregion
		
	#region BaseAdapter Members
	public override Java.Lang.Object GetItem(int position)
	{
		// Exchanges are read through GetExchange, not GetItem.
		return null;
	}

	public override long GetItemId(int position)
	{
		return position;
	}

	public override int Count
	{
		get
		{
            if (_Source == null)
                return 0;
            
            return _Source.Length;
		}
	}

	/// <summary>
	/// Ensures that list changes are properly handled
	/// by the GridViewAdaptater
	/// </summary>
	public override bool HasStableIds
	{
		get
		{
			return true;
		}
	}

	public void SelectExchange(int position, bool notify = false)
	{
		var pExchange = GetExchange(position);
		// A position past the end clears the selection, since GetExchange returns null.
		SelectedExchange = pExchange;

		if (notify)
		{
			NotifyDataSetChanged();
		}
	}
	#endregion
}

namespace core2
{
	/// <summary>
	/// Which side of the market the exchange list is shown for.
	/// </summary>
	internal enum ExchangeListMode
	{
		Buy,
		Sell
	}
}
