using Android.Views;
using Android.Util;
using Android.Widget;
using System;

partial class ScrollHelper
{
    #region Fields

    int xDown;
    int yDown;
    int xNow;
    int yNow;
    int dragOffset;

    SparseIntArray mChildIDs;

    bool touching;
    bool scaling;
    bool doubleTapping;

    MotionEvent firstEventAfterGestures;

    ViewGroup vg = null;

    ListView listView;

    #endregion
    #region Methods
    public void ClearSelection()
    {
        if (this.mChildIDs != null)
            this.mChildIDs.Clear();
    }

    public void SetParentGroup(ViewGroup i_vg)
    {
        this.vg = i_vg;
    }

    public int GetDragOffset()
    {
        return dragOffset;
    }

    /// <summary>
    /// Layout is allowed only while touching is false and no event after gestures is pending.
    /// </summary>
    bool CanLayout()
    {
        return touching == false && firstEventAfterGestures == null;
    }

    /// <summary>
    /// Asks the parent group to lay its children out again.
    /// </summary>
    void Layout()
    {
        if (vg != null)
            vg.RequestLayout();
    }
    /// <summary>
    /// Every path hands the event to parent, so a touch is never consumed here.
    /// </summary>
    public bool DispatchTouch(MotionEvent e, Func<MotionEvent, bool> parent)
    {
        while (CanLayout())
        {
            return parent(e);
        }

        // Only a Down event sets both flags and lays out. Other events pass straight through.
        if (e.ActionMasked == MotionEventActions.Down)
        {
            touching = scaling = true;
            Layout();
        }

        return parent(e);
    }
    #endregion
}
