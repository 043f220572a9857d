// Stand-in for Android.Widget.TableLayout (Android host, not available here): a vertical layout whose children are table rows.
using Android.Content;

namespace Android.Widget
{
    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;
        }
    }
}
