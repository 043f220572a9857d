// Stand-in for Android.Support.V7.App.AppCompatActivity (Android host, not available here): the support library's activity base; its options menu shows in its app bar.
using System;
using Android.Runtime;
using Android.Support.V4.App;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : FragmentActivity
    {
        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ActionBar SupportActionBar { get; private set; }

        /// <summary>
        /// The toolbar becomes the activity's app bar.
        /// </summary>
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
            InvalidateOptionsMenu();
        }

        /// <summary>
        /// The options menu shows in the app bar, so without one there is no menu.
        /// </summary>
        public override bool OnCreatePanelMenu(int featureId, Android.Views.IMenu menu)
        {
            return SupportActionBar != null && base.OnCreatePanelMenu(featureId, menu);
        }
    }
}
