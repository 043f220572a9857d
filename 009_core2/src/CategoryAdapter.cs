/*
 * Adapts an array of security categories to a list, one row per category showing its description,
 * and keeps one selected index whose row is drawn as selected. SelectIndex only records the index
 * unless asked to refresh, so without a refresh the marking appears on the list's next redraw.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;
using Console = System.Console;

internal sealed class CategoryAdapter : Android.Widget.BaseAdapter
{
    private readonly Activity activity;
    private core2.SecurityCategoryExtended[] categories;

    private SecurityCategoryExtended[] Categories
    {
        get => this.categories;
        set => this.categories = value;
    }

    public int SelectedIndex { get; private set; }

    public CategoryAdapter(Activity pActivity, SecurityCategoryExtended[] pCategories)
    {
        this.activity = pActivity;
        this.Categories = pCategories;
    }

    /// <summary>
    /// Each row shows its category's description; the selected row is marked.
    /// </summary>
    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        // A recycled row is reused as is and only a missing row is inflated; its text and selected
        // state are set again below, so nothing from an earlier position stays.
        View row = convertView ?? this.activity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
        row.FindViewById<TextView>(Resource.Id.bodyText).Text = this.Categories[position].description;
        row.Selected = position == this.SelectedIndex;
        return row;
    }

    /// <summary>
    /// A null array counts as empty, so the list shows no rows instead of failing.
    /// </summary>
    public override int Count => this.Categories?.Length ?? 0;
    public override Java.Lang.Object GetItem(int position)
    {
        return null;
    }

    public override long GetItemId(int position)
    {
        return position;
    }

    public void SelectIndex(int pPosition, bool pDirectRefresh = false)
    {
        this.SelectedIndex = pPosition;

        if (pDirectRefresh)
        {
            NotifyDataSetChanged();
        }
    }
}
