// Stand-in for Android.Views.Animations.Dimension (Android host, not available here): what an animation's pivot value is measured against.
namespace Android.Views.Animations
{
    public enum Dimension
    {
        RelativeToSelf = 1
    }
}
