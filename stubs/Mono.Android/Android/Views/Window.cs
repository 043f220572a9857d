// Stand-in for Android.Views.Window (Android host, not available here): an activity's window; its decor view holds the content and the host lays it out over the whole screen.
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Android.Views
{
    public class Window : Java.Lang.Object
    {
        internal const int ScreenWidth = 1080;
        internal const int ScreenHeight = 1920;

        internal Window(Context context)
        {
            DecorView = new FrameLayout(context);
        }

        public View DecorView { get; }

        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();

        public Color StatusBarColor { get; set; }

        public Color NavigationBarColor { get; set; }

        public void AddFlags(WindowManagerFlags flags)
        {
            Attributes.Flags |= flags;
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
            Attributes.Flags &= ~flags;
        }

        public void SetStatusBarColor(Color color)
        {
            StatusBarColor = color;
        }

        public void SetNavigationBarColor(Color color)
        {
            NavigationBarColor = color;
        }

        internal void LayOut()
        {
            int before = View.FrameChanges;
            DecorView.Layout(0, 0, ScreenWidth, ScreenHeight);
            if (View.FrameChanges != before)
            {
                DecorView.ViewTreeObserver.DispatchOnGlobalLayout();
            }
        }
    }
}
