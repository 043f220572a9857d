// Stand-in for Android.Views.Animations.AnimationUtils (Android host, not available here): loads an animation resource as a plain animation.
using Android.Content;

namespace Android.Views.Animations
{
    public static class AnimationUtils
    {
        public static Animation LoadAnimation(Context context, int id)
        {
            return new LoadedAnimation();
        }

        sealed class LoadedAnimation : Animation
        {
        }
    }
}
