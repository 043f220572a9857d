// Stand-in for Android.Views.Animations.ScaleAnimation (Android host, not available here): an animation that scales a view.
namespace Android.Views.Animations
{
    public class ScaleAnimation : Animation
    {
        protected ScaleAnimation()
        {
        }

        public ScaleAnimation(float fromX, float toX, float fromY, float toY)
        {
        }

        public ScaleAnimation(float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
        {
        }
    }
}
