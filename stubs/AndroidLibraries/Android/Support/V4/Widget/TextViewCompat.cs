// Stand-in for Android.Support.V4.Widget.TextViewCompat (Android host, not available here): applies a text appearance style to a text view; styles are not read here.
using Android.Widget;

namespace Android.Support.V4.Widget
{
    public static class TextViewCompat
    {
        public static void SetTextAppearance(TextView textView, int resId)
        {
        }
    }
}
