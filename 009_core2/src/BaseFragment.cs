/*
 * Base for list fragments hosted under a PfmOverviewPage controller, with subclasses supplying
 * header refresh, scroll handling and list-position restore. OnPause saves the list position
 * through saver before the base pause runs. BindData resets the header to the first row and
 * subscribes OnScroll only when lstTransactions is set, then always notifies the data change.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;

abstract class BaseFragment : TypedHostController<PfmOverviewPage>
{
    protected ListView lstTransactions;
    protected TextView sl1_title;
    protected TextView labelTop;
    protected TextView title;
    protected TextView label;
    protected int topPos;

    /// <summary>
    /// Created per instance, so each fragment keeps its own saved list position.
    /// </summary>
    protected IListStateful saver = new ListPositionState();

    protected abstract void RestoreListViewState();
    protected abstract void OnScroll(object sender, Android.Widget.AbsListView.ScrollEventArgs e);
    protected abstract void RefreshHeader(int firstVisibleItem);

    protected BaseFragment(string tag) : base(tag)
    {
        
    }

    public override void OnPause()
    {
        // The null-conditional lets a subclass clear saver to turn saving off; lstTransactions is
        // passed even when it is still null.
        saver?.OnSave(lstTransactions);
        base.OnPause();
    }

    protected virtual void BindData()
    {
        var listview = lstTransactions;
        if (listview != null)
        {
            // Row 0 is used because a freshly bound list starts at the top, before any scroll
            // event arrives.
            RefreshHeader(0);
            lstTransactions.Scroll += new EventHandler<Android.Widget.AbsListView.ScrollEventArgs>(OnScroll);
        }
        NotifyDataSetChanged();
    }
}
