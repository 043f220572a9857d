// Stand-in for Android.Views.Animations.Dimension (Android host, not available here): what an animation's pivot value is measured against.
namespace Android.Views.Animations
{
    public enum Dimension
    {
        Absolute = 0,
        RelativeToSelf = 1,
        RelativeToParent = 2
    }
}
