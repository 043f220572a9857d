/*
 * A list adapter that owns one TextView per row and returns the same view for each position.
 * AddItem and AddItems append rows from rotator items and refresh the list. SetLastItemText
 * changes the newest row, and Reset clears every row. Ids are positions.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

partial class ViewListAdapter : BaseAdapter<View>
{
    private Android.App.Activity activity;
    private System.Collections.Generic.List<TextView> views = new System.Collections.Generic.List<TextView>();

    public ViewListAdapter(Android.App.Activity pActivity)
    {
        activity = pActivity;
    }

    private void SetViews(System.Collections.Generic.List<TextView> pViews)
    {
        views = pViews ?? new System.Collections.Generic.List<TextView>();
    }

    /// <summary>
    /// Adds a row showing the item's text (a link shows its label) and refreshes the list.
    /// </summary>
    public void AddItem(RotatorItem pItem)
    {
        // A text item shows its Text and a link item its Label. Any other item gets a row with
        // null text.
        views.Add(new TextView(activity) { Text = (pItem as RotatorTextItem)?.Text ?? (pItem as RotatorLinkItem)?.Label });
        NotifyDataSetChanged();
    }

    public void AddItems(RotatorItem[] pItems)
    {
        foreach (RotatorItem item in pItems)
            AddItem(item);
    }

    internal void SetLastItemText(string pText)
    {
        // Changes the most recently added row. On an empty list the index is -1 and List throws.
        views[views.Count - 1].Text = pText;
    }

    public void Reset()
    {
        SetViews(null);
        NotifyDataSetChanged();
    }

    public override long GetItemId(int position)
    {
        return position;
    }

    public override View this[int position]
    {
        get { return views[position]; }
    }

    public override int Count
    {
        get { return views.Count; }
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        // convertView is ignored, and the row's own TextView is returned.
        convertView = views[position];
        return convertView;
    }
}
