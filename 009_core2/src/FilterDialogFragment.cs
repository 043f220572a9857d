/*
 * A screen holding an expandable list whose touches are swallowed from PrepareView on, until
 * ResetOverlay removes the frame foreground and stops the blocking.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using core2;

[PrimaryLayout(134, 55, 30, 0)]
[SecondaryLayout(0, 55, 0, 0)]
internal class FilterDialogFragment : ScreenFragment
{
    private Dictionary<string, List<FilterItem>> filters;
    private ExpandableListView listView;

    protected override int Layout
    {
        get { return Resource.Layout.filter_dialog_fragment; }
    }

    public FilterDialogFragment(Action navigate, Dictionary<string, List<FilterItem>> filters, int themeId = 0)
        : base(navigate)
    {
        this.filters = filters;
        this.themeId = themeId;
    }

    public void ResetOverlay()
    {
        (ContentView as FrameLayout).Foreground = null;
        // ResetOverlay relies on PrepareView having run; before that, listView is still null.
        listView.Touch -= BlockTouch;
    }

    private void BlockTouch(object sender, View.TouchEventArgs e)
    {
        // Marking the event handled keeps the list from scrolling or reacting while the block is
        // attached.
        e.Handled = true;
    }

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        listView = v.FindViewById<ExpandableListView>(Resource.Id.list_view);
        listView.Touch += BlockTouch;
    }

    protected override void CreateNavigationEvent()
    {
    }
}
