// Stand-in for Android.Support.V7.Widget.SwitchCompat (Android host, not available here): an on/off switch with captions and thumb and track drawables.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    public class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context)
        {
        }

        public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SwitchCompat(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected SwitchCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string TextOn { get; set; }

        public string TextOff { get; set; }

        public Drawable ThumbDrawable { get; set; } = new ColorDrawable(Android.Graphics.Color.White);

        public Drawable TrackDrawable { get; set; } = new ColorDrawable(Android.Graphics.Color.White);
    }
}
