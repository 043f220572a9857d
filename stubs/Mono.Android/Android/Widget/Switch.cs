// Stand-in for Android.Widget.Switch (Android host, not available here): a two-state toggle that layouts declare; a click flips it.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class Switch : CompoundButton
    {
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
