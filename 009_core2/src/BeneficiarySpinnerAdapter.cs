/*
 * Fills a spinner from two parallel string lists. Each row is inflated from
 * add_beneficiary_spinner_item and shows items[position] as its title and descriptions[position]
 * below it, with a chevron image. Count is taken from items alone. Rows are reused through
 * convertView, so every bound row gets all of its text and images set again.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

class BeneficiarySpinnerAdapter : BaseAdapter
{
    private List<string> items;
    private List<string> descriptions;
    private Activity activity;
    private View view;

    public BeneficiarySpinnerAdapter(Activity activity, List<string> items, List<string> descriptions)
    {
        this.activity = activity;
        this.items = items;
        this.descriptions = descriptions;
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        var view = convertView;

        // A recycled row is reused as it is, and a new one is inflated only when none is offered.
        // Passing false for attachToRoot lets the spinner add the row itself, while still using
        // the parent's layout parameters.
        if (null == convertView)
        {
            view = activity.LayoutInflater.Inflate(Resource.Layout.add_beneficiary_spinner_item, parent, false);
        }

        var t = view.FindViewById<TextView>(Resource.Id.billingTypespinner);
        var t1 = view.FindViewById<TextView>(Resource.Id.ben2);

        t.Text = items[position];
        // Both lists are indexed by the same position, so descriptions must hold at least as many
        // entries as items.
        t1.Text = descriptions[position];
        ImageView backgroudImage = view.FindViewById<ImageView>(Resource.Id.uploadButton1);
        backgroudImage.SetBackgroundResource(Resource.Drawable.chevron_down);

        return view;
    }

    public override int Count
    {
        get
        {
            // When items is null the spinner has no rows.
            if (items == null)
            {
                return 0;
            }
            return items.Count;
        }

    }
    //
    // Summary:
    //     Get the data item at position
    //
    // Parameters:
    //   position:
    //     Position
    public override Java.Lang.Object GetItem(int position)
    {
        return null;
    }

    //
    // Summary:
    //     Get the row id associated with the specified position in the list.
    //
    // Parameters:
    //   position:
    //     The position of the item within the adapter's data set.
    //
    // Returns:
    //     Id
    public override long GetItemId(int position)
    {
        // The row id is the position itself. For example, the third row has id 2, so ids follow
        // positions rather than the data.
        return position;
    }
}
