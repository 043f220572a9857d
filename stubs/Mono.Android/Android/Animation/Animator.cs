// Stand-in for Android.Animation.Animator (Android host, not available here): an animation that tells its listeners when it starts and ends.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Animation
{
    public abstract class Animator : Java.Lang.Object
    {
        readonly List<IAnimatorListener> listeners = new List<IAnimatorListener>();

        public event EventHandler AnimationEnd;

        public bool IsRunning { get; private set; }

        public long Duration { get; private set; }

        public Android.Views.Animations.IInterpolator Interpolator { get; private set; }

        public virtual Animator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        public void SetInterpolator(Android.Views.Animations.IInterpolator value)
        {
            Interpolator = value;
        }

        public virtual void Start()
        {
            IsRunning = true;
            foreach (var listener in listeners.ToArray())
                listener.OnAnimationStart(this);
        }

        public virtual void End()
        {
            if (!IsRunning)
                return;
            IsRunning = false;
            foreach (var listener in listeners.ToArray())
                listener.OnAnimationEnd(this);
            AnimationEnd?.Invoke(this, EventArgs.Empty);
        }

        public interface IAnimatorListener : IJavaObject
        {
            void OnAnimationCancel(Animator animation);

            void OnAnimationEnd(Animator animation);

            void OnAnimationRepeat(Animator animation);

            void OnAnimationStart(Animator animation);
        }
    }
}
