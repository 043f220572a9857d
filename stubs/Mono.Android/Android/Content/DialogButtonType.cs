// Stand-in for Android.Content.DialogButtonType (Android host, not available here): which button of a dialog.
namespace Android.Content
{
    public enum DialogButtonType
    {
        Positive = -1
    }
}
