// Stand-in for Android.Views.IViewParent (Android host, not available here): what holds a view.
using Android.Runtime;

namespace Android.Views
{
    public interface IViewParent : IJavaObject
    {
    }
}
