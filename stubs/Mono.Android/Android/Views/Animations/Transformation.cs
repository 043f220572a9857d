// Stand-in for Android.Views.Animations.Transformation (Android host, not available here): the frame an animation applies.
namespace Android.Views.Animations
{
    public class Transformation : Java.Lang.Object
    {
    }
}
