// Stand-in for Android.Widget.TableRow (Android host, not available here): one horizontal row of a table layout.
using Android.Content;

namespace Android.Widget
{
    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context)
        {
            Orientation = Orientation.Horizontal;
        }
    }
}
