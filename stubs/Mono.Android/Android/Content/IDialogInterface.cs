// Stand-in for Android.Content.IDialogInterface (Android host, not available here): a dialog as its listeners see it.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterface : IJavaObject
    {
    }
}
