// Stand-in for Net.Doo.Snap.Camera.ScanbotCameraView (Android host, not available here): the scanner SDK's camera preview view; it shows nothing, and while it runs it hands each code the host's user shows it to the screen that reads it.
using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Net.Doo.Snap.Camera
{
    public class ScanbotCameraView : FrameLayout
    {
        bool running;

        public ScanbotCameraView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// The text of each code read from the preview, as the SDK's barcode detector gives it.
        /// </summary>
        public event EventHandler<string> CodeScanned;

        public void OnResume()
        {
            running = true;
        }

        public void OnPause()
        {
            running = false;
        }

        /// <summary>
        /// The host's user shows the camera a code; false when the camera is not running.
        /// </summary>
        public bool Scan(string text)
        {
            if (!running)
            {
                return false;
            }
            CodeScanned?.Invoke(this, text);
            return true;
        }
    }
}
