// Stand-in for Android.Views.KeyEvent (Android host, not available here): one key press or release.
namespace Android.Views
{
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEventActions Action { get; }
    }
}
