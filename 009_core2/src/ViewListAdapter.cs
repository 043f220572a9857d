using Android.Content;
using Android.Views;
using Android.Widget;

partial class ViewListAdapter : BaseAdapter<View>
{
    private Android.App.Activity activity;

    /// <summary>
    /// Overwrites the last view's text, so the list must not be empty.
    /// </summary>
    internal void SetLastItemText(string pText)
    {
        views[views.Count - 1].Text = pText;
    }

    /// <summary>
    /// Clears the views and refreshes the list right away so it shows no stale rows.
    /// </summary>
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

    /// <summary>
    /// Returns the stored view as it is; convertView is never reused, so each position keeps its
    /// own view.
    /// </summary>
    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        convertView = views[position];
        return convertView;
    }
}
