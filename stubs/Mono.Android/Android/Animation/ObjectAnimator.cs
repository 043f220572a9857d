// Stand-in for Android.Animation.ObjectAnimator (Android host, not available here): a value animator that sets a property of an object.
namespace Android.Animation
{
    public sealed class ObjectAnimator : ValueAnimator
    {
    }
}
