// Stand-in for Android.Support.Design.Widget.BottomSheetBehavior (Android host, not available here): the state (collapsed, expanded) of a bottom sheet.
using Android.Views;

namespace Android.Support.Design.Widget
{
    public class BottomSheetBehavior : Java.Lang.Object
    {
        public const int StateExpanded = 3;

        public int State { get; set; }

        public static BottomSheetBehavior From(View view)
        {
            return new BottomSheetBehavior();
        }
    }
}
