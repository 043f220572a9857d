// Stand-in for Android.Content.IDialogInterfaceOnShowListener (Android host, not available here): told when a dialog is shown.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterfaceOnShowListener : IJavaObject
    {
        void OnShow(IDialogInterface dialog);
    }
}
