// Stand-in for Android.Views.Animations.RotateAnimation (Android host, not available here): an animation that turns a view.
namespace Android.Views.Animations
{
    public class RotateAnimation : Animation
    {
        public RotateAnimation(float fromDegrees, float toDegrees)
        {
        }
    }
}
