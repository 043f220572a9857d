// Stand-in for Android.Views.Animations.Animation (Android host, not available here): an animation that keeps its duration and listeners; nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
    public abstract class Animation : Java.Lang.Object
    {
        public Animation()
        {
        }

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        public virtual long Duration { get; set; }

        public virtual bool FillAfter { get; set; }

        public virtual bool WillChangeBounds()
        {
            return false;
        }

        protected virtual void ApplyTransformation(float interpolatedTime, Transformation t)
        {
        }

        public interface IAnimationListener : IJavaObject
        {
            void OnAnimationEnd(Animation animation);

            void OnAnimationRepeat(Animation animation);

            void OnAnimationStart(Animation animation);
        }

        public class AnimationEndEventArgs : EventArgs
        {
        }
    }
}
