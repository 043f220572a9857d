/*
 * Lists plain strings with one inflated row per item; a null list shows nothing.
 */
using System;
using System.Collections.Generic;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

internal sealed class StringListAdapter2 : BaseAdapter
{
    private Activity context;

    private List<string> items;

    internal StringListAdapter2(Activity context, List<string> items)
    {
        this.context = context;
        this.items = items;
    }

    public override int Count
    {
        get
        {
            if (this.items == null)
            {
                return 0;
            }
            return this.items.Count;
        }
    }

    /// <summary>
    /// Items are not exposed: GetItem returns null and every id is 0.
    /// </summary>
    public override Java.Lang.Object GetItem(int position)
    {
        return null;
    }

    public override long GetItemId(int position)
    {
        return 0L;
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        // A new row is inflated on every call and the recycled convertView is discarded, so
        // scrolling builds fresh views each time.
        convertView = this.context.LayoutInflater.Inflate(Resource.Layout.string_list_row, null);
        convertView.FindViewById<TextView>(Resource.Id.string_list_text).Text = this.items[position];
        return convertView;
    }
}
