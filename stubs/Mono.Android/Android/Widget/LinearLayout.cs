// Stand-in for Android.Widget.LinearLayout (Android host, not available here): a view group that lines its children up.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr)
        {
        }

        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Orientation Orientation { get; set; }

        public float WeightSum { get; set; }

        public GravityFlags Gravity { get; private set; }

        public void SetGravity(GravityFlags gravity)
        {
            Gravity = gravity;
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
                Weight = weight;
            }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; }
        }
    }
}
