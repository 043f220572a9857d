// Stand-in for Android.Support.V7.Widget.Toolbar (Android host, not available here): the app bar; keeps its title, navigation icon, logo and menu.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Title { get; set; }

        public Drawable NavigationIcon { get; set; }

        public Drawable Logo { get; set; }

        public IMenu Menu { get; set; }

        public void SetLogo(int resId)
        {
            Logo = Android.Support.V4.Content.ContextCompat.GetDrawable(Context, resId);
        }
    }
}
