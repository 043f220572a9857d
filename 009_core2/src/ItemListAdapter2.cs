/*
 * Binds a list of key/value pairs to a row layout with two labels. SetItems swaps the list and
 * makes the attached list view redraw.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Support.V7.Widget;
using core2;
using Object = Java.Lang.Object;
using String = System.String;

class ItemListAdapter2 : BaseAdapter
{
    private List<PairItem> items;

    public ItemListAdapter2(List<PairItem> items)
        => this.items = items;

    /// <summary>
    /// No item object or stable id is exposed, because GetView reads the list directly by position.
    /// </summary>
    public override Object GetItem(int position)
    {
        return null;
    }

    public override long GetItemId(int position)
    {
        return 0;
    }

    /// <summary>
    /// The list must not be null, or Count throws.
    /// </summary>
    public override int Count
        => this.items.Count;

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        // A recycled row keeps its old text until the labels are overwritten, so each call sets
        // both labels.
        View row = convertView ?? LayoutInflater.From(parent.Context).Inflate(Resource.Layout.pair_item_row, parent, false);
        row.FindViewById<TextView>(Resource.Id.key_label).Text = this.items[position].Key;
        row.FindViewById<TextView>(Resource.Id.value_label).Text = this.items[position].Value;
        return row;
    }

    internal void SetItems(List<PairItem> newItems)
    {
        this.items = newItems;
        this.NotifyDataSetChanged();
    }
}
