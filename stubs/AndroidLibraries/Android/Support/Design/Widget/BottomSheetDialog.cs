// Stand-in for Android.Support.Design.Widget.BottomSheetDialog (Android host, not available here): a dialog laid out as a bottom sheet.
using Android.App;
using Android.Content;

namespace Android.Support.Design.Widget
{
    public class BottomSheetDialog : Dialog
    {
        public BottomSheetDialog(Context context) : base(context)
        {
        }
    }
}
