// Stand-in for Android.Views.KeyEventActions (Android host, not available here): whether a key went down or up.
namespace Android.Views
{
    public enum KeyEventActions
    {
        Up = 1
    }
}
