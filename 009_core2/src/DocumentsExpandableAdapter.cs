/*
 * Feeds the month-grouped documents to an ExpandableListView. Each group is a month header, and
 * each child is a document row showing its date, an unread marker and a selection checkbox.
 * Positions are resolved with ElementAt on the dictionary, so row order follows its enumeration
 * order. A row tap opens the document through the onChildClick callback; once at least one
 * document is selected, a tap instead toggles that document's selection and its count in
 * selectedGroup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;

internal sealed partial class DocumentsExpandableAdapter : ExpandableListAdapterBase {
    private Dictionary<DateTime, List<core2.wsDocument>> groups;
    private readonly Activity activity;
    public int selectedGroup;
    private readonly Action<int, int, bool> onGroupClick;
    private readonly Action<int, int> onChildClick;
    private static readonly Drawable expandedDrawable;
    private static readonly Drawable collapsedDrawable;

    public DocumentsExpandableAdapter(Activity activity, Action<int, int, bool> onGroupClick, Action<int, int> onChildClick) : base(activity) {
        this.activity = activity;
        this.onGroupClick = onGroupClick;
        this.onChildClick = onChildClick;
    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent) {
        var document = this.groups.ElementAt(groupPosition).Value[childPosition];
        if (convertView == null) {
            convertView = this.activity.LayoutInflater.Inflate(Resource.Layout.document_row, null);
            // The click handler is attached only when a view is inflated, so a recycled row never
            // gains a second subscription.
            convertView.Click += this.OnChildClick;
        }
        convertView.FindViewById<TextView>(Resource.Id.date_label).Text = document.creationDate.ToDateString();
        convertView.FindViewById(Resource.Id.unread_marker).Visibility = document.read ? ViewStates.Gone : ViewStates.Visible;
        convertView.FindViewById<CheckBox>(Resource.Id.checkbox).Checked = document.isSelected;
        // The tag is rewritten on every bind, so a recycled view reports the position it now shows
        // rather than the one it was created for.
        convertView.Tag = new GroupClickTag { groupIndex = groupPosition, childIndex = childPosition };
        return convertView;
    }

    /// <summary>
    /// In selection mode a tap selects or unselects the document; selectedGroup counts the
    /// selected documents.
    /// </summary>
    private void ToggleDocumentSelection(object sender, EventArgs e) {
        var l_Data = (GroupClickTag)(sender as View).Tag;
        var document = this.groups.ElementAt(l_Data.groupIndex).Value[l_Data.childIndex];
        document.isSelected = !document.isSelected;
        // Example: with two documents selected, unselecting one drops the count to 1; at 0 the
        // next tap opens a document instead of selecting it.
        this.selectedGroup += document.isSelected ? 1 : -1;
        this.NotifyDataSetChanged();
    }

    public void SetGroups(Dictionary<DateTime, List<core2.wsDocument>> groups) {
        this.groups = groups;
        this.NotifyDataSetChanged();
    }

    public override int GroupCount {
        get {
            // Before SetGroups runs there are no groups, so the list asks for no children or rows.
            return this.groups == null ? 0 : this.groups.Count;
        }
    }

    public override int GetChildrenCount(int groupPosition) {
        return this.groups.ElementAt(groupPosition).Value.Count();
    }

    public override string GetGroupHeader(int groupPosition) {
        var l_HeaderDate = this.groups.ElementAt(groupPosition).Key;
        return DateTimeExtensions.ToMonthYearName(l_HeaderDate);
    }

    /// <summary>
    /// ManageArrow.
    /// </summary>
    /// <param name="view">View.</param>
    /// <param name="isExpanded">Is expanded.</param>
    private void UpdateArrow(View view, bool isExpanded) {
        // The arrow is looked up in the parent of the given view, so that view must already sit in
        // a ViewGroup that contains finsit_icon.
        ImageView l_DownArrow = (view.Parent as ViewGroup).FindViewById<ImageView>(Resource.Id.finsit_icon);

        if (isExpanded) {
            l_DownArrow.SetImageDrawable(ContextCompat.GetDrawable(this.activity, Resource.Drawable.radio_selected));
        }
        else {
            l_DownArrow.SetImageDrawable(ContextCompat.GetDrawable(this.activity, 2131231387));
        }
    }

    private void OnChildClick(object sender, EventArgs e) {
        if (this.selectedGroup > 0) {
            this.ToggleDocumentSelection(sender, e);
            return;
        }
        var l_Data = ((sender as View).Tag) as DocumentsExpandableAdapter.GroupClickTag;
        this.onChildClick(l_Data.groupIndex, l_Data.childIndex);
    }

    /// <summary>
    /// Extends Java.Lang.Object because View.Tag holds a Java object.
    /// </summary>
    private class GroupClickTag : Java.Lang.Object {
        public int groupIndex;
        public int childIndex;
        public bool isExpanded;
    }
}
