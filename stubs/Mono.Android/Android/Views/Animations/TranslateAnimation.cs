// Stand-in for Android.Views.Animations.TranslateAnimation (Android host, not available here): an animation that moves a view.
namespace Android.Views.Animations
{
    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
        {
        }
    }
}
