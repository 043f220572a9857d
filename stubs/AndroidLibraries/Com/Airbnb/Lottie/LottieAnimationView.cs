// Stand-in for Com.Airbnb.Lottie.LottieAnimationView (Android host, not available here): plays a Lottie animation; keeps its progress and whether it plays, and a play reports its frame and its end at once.
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Com.Airbnb.Lottie
{
    public class LottieAnimationView : ImageView
    {
        readonly List<Animator.IAnimatorListener> listeners = new List<Animator.IAnimatorListener>();

        readonly List<ValueAnimator.IAnimatorUpdateListener> updateListeners = new List<ValueAnimator.IAnimatorUpdateListener>();

        public LottieAnimationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public float Progress { get; set; }

        public int MaxFrame { get; private set; }

        public bool IsAnimating { get; private set; }

        public void SetMaxFrame(int maxFrame)
        {
            MaxFrame = maxFrame;
        }

        public void AddAnimatorListener(Animator.IAnimatorListener listener)
        {
            listeners.Add(listener);
        }

        public void AddAnimatorUpdateListener(ValueAnimator.IAnimatorUpdateListener updateListener)
        {
            updateListeners.Add(updateListener);
        }

        public void PlayAnimation()
        {
            IsAnimating = true;
            Progress = 1;
            foreach (var updateListener in updateListeners.ToArray())
                updateListener.OnAnimationUpdate(null);
            IsAnimating = false;
            foreach (var listener in listeners.ToArray())
                listener.OnAnimationEnd(null);
        }

        public void PauseAnimation()
        {
            IsAnimating = false;
        }
    }
}
