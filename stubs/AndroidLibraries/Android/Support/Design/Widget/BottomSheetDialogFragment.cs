// Stand-in for Android.Support.Design.Widget.BottomSheetDialogFragment (Android host, not available here): a dialog fragment shown as a sheet from the bottom.
using Android.App;
using Android.OS;

namespace Android.Support.Design.Widget
{
    public class BottomSheetDialogFragment : Android.Support.V4.App.DialogFragment
    {
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new BottomSheetDialog(Activity);
        }
    }
}
