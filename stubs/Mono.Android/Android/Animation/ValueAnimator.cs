// Stand-in for Android.Animation.ValueAnimator (Android host, not available here): animates a value between two ends; without frames it jumps to the end value when started, and a repeating one keeps running until ended.
using System;

namespace Android.Animation
{
    public class ValueAnimator : Animator
    {
        public const int Infinite = -1;

        Java.Lang.Object endValue;

        public event EventHandler<AnimatorUpdateEventArgs> Update;

        public int RepeatCount { get; set; }

        public Java.Lang.Object AnimatedValue { get; private set; }

        public static ValueAnimator OfInt(params int[] values) => new ValueAnimator { AnimatedValue = values[0], endValue = values[values.Length - 1] };

        public static ValueAnimator OfFloat(params float[] values) => new ValueAnimator { AnimatedValue = new Java.Lang.Float(values[0]), endValue = new Java.Lang.Float(values[values.Length - 1]) };

        public new ValueAnimator SetDuration(long duration)
        {
            base.SetDuration(duration);
            return this;
        }

        public override void Start()
        {
            base.Start();
            if (RepeatCount == Infinite)
                return;
            AnimatedValue = endValue;
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
            End();
        }

        public interface IAnimatorUpdateListener : Android.Runtime.IJavaObject
        {
            void OnAnimationUpdate(ValueAnimator animation);
        }

        public class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation)
            {
                Animation = animation;
            }

            public ValueAnimator Animation { get; }
        }
    }
}
