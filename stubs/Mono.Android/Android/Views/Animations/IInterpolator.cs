// Stand-in for Android.Views.Animations.IInterpolator (Android host, not available here): how an animation's progress is paced.
using Android.Runtime;

namespace Android.Views.Animations
{
    public interface IInterpolator : IJavaObject
    {
    }
}
