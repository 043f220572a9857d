// Stand-in for Android.Views.Keycode (Android host, not available here): the key of a key event.
namespace Android.Views
{
    public enum Keycode
    {
        Back = 4
    }
}
