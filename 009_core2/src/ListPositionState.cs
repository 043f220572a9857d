/*
 * Saves a ListView's first visible row and restores it once; a position of 0 doubles as "nothing
 * saved", so restoring after a save at the top does nothing, and every restore resets the value to
 * 0.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

internal class ListPositionState : IListStateful
{
    private int position;

    public int ListPosition
    {
        get => position;
        set => position = value;
    }

    public void OnSave(Android.Widget.ListView lv)
    {
        do
        {
            if (lv == null)
                break;

            ListPosition = lv.FirstVisiblePosition;
        }
        while (false);
    }

    public void OnRestore(Android.Widget.ListView lv)
    {
        if (lv == null || ListPosition == 0)
            return;

        lv.SetSelection(ListPosition);
        ListPosition = 0;
    }
}
