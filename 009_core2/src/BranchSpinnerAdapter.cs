/*
 * Feeds a spinner whose first row shows the filter text and whose remaining rows show branch
 * names. Position 0 is the filter and position n is branches[n - 1], so with two branches Count is
 * 3. With no array Count is 1 and only the filter row exists. Setting FilterText redraws the list.
 */
using System;
using Json = Newtonsoft.Json;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

sealed partial class BranchSpinnerAdapter : BaseAdapter
{
    private Activity context;

    private string filterText;

    public core2.agence[] branches;

    public string FilterText
    {
        get
        {
            return this.filterText;
        }
        set
        {
            this.filterText = value;
            this.NotifyDataSetChanged();
        }
    }

    public BranchSpinnerAdapter(Activity context, core2.agence[] items)
    {
        this.context = context;
        this.branches = items;
    }

    public override int Count
    {
        get
        {
            if (this.branches == null)
            {
                return 1;
            }
            return this.branches.Length + 1;
        }
    }

    public override Java.Lang.Object GetItem(int position)
    {
        return position;
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        // Reuses the recycled row only when it is a TextView; otherwise a new one is built.
        var row = convertView as TextView ?? new TextView(this.context);
        row.Text = position == 0 ? this.FilterText : this.branches[position - 1].name;
        return row;
    }

    public override long GetItemId(int position)
    {
        return position;
    }
}
