// Stand-in for Android.Views.Animations.AccelerateInterpolator (Android host, not available here): starts slowly and speeds up.
namespace Android.Views.Animations
{
    public class AccelerateInterpolator : Java.Lang.Object, IInterpolator
    {
    }
}
