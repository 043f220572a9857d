/*
 * Adapts a list of position groups to an expandable list: each group header is its category
 * description in upper case, and each child row shows a security's description and its
 * pretty-printed valuation. SetGroups swaps in a new list and redraws.
 */
using System;
using core2;
using System.Collections.Generic;
using Android.App;

internal sealed class PositionsAdapter : CategoryAdapterBase
{
    private List<core2.SecurityPositionsGroup> Groups { get; set; }

    public PositionsAdapter(Activity pContext, List<core2.SecurityPositionsGroup> pCollection, int pLayout) : base(pContext, pLayout)
    {
        this.Groups = pCollection;
    }

    public void SetGroups(List<core2.SecurityPositionsGroup> pCollection)
    {
        this.Groups = pCollection;
        NotifyDataSetChanged();
    }

    public override string GetGroupHeader(int groupPosition)
    {
        return this.Groups[groupPosition].category.description.ToUpper();
    }

    public override int GetChildrenCount(int groupPosition)
    {
        // A group whose securities array is null has no children.
        return this.Groups[groupPosition].securities?.Length ?? 0;
    }

    public override int GroupCount => this.Groups.Count;

    /// <summary>
    /// A position shows its security and valuation.
    /// </summary>
    public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
    {
        // Recycled rows are reused; the text is always overwritten, so no earlier content stays.
        Android.Views.View row = convertView ?? HostActivity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
        core2.SecurityPortfolioDetail position = this.Groups[groupPosition].securities[childPosition];
        // A null valuation leaves only the description followed by a space.
        row.FindViewById<Android.Widget.TextView>(Resource.Id.bodyText).Text = position.description + " " + position.valuation?.GetPretty();
        return row;
    }
}
