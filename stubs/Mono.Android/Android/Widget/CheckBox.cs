// Stand-in for Android.Widget.CheckBox (Android host, not available here): a box the user ticks; a click flips it.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
