/*
 * Holds the four views of a position row on a Java object, so they can be kept with the row.
 */
using Android.Widget;

internal class PositionViewHolder : Java.Lang.Object
{
    public TextView titleView;
    public TextView valueView;
    public TextView changeView;
    public ImageView iconView;
}
