// Stand-in for Android.OS.Vibrator (Android host, not available here): the vibration motor; a device without one here, so nothing vibrates.
namespace Android.OS
{
    public class Vibrator : Java.Lang.Object
    {
        public void Vibrate(VibrationEffect vibe)
        {
        }

        public void Vibrate(long milliseconds)
        {
        }
    }
}
