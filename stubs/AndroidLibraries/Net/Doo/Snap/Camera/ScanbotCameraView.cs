// Stand-in for Net.Doo.Snap.Camera.ScanbotCameraView (Android host, not available here): the scanner SDK's camera preview view; with no camera it shows nothing.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Net.Doo.Snap.Camera
{
    public class ScanbotCameraView : FrameLayout
    {
        public ScanbotCameraView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void OnResume()
        {
        }

        public void OnPause()
        {
        }
    }
}
