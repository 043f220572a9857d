// Stand-in for Android.Views.ViewPropertyAnimator (Android host, not available here): moves a view; without frames the view is put at the target when started and the end action runs.
using System;

namespace Android.Views
{
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;

        float? x;

        float? y;

        Action endAction;

        internal ViewPropertyAnimator(View view)
        {
            this.view = view;
        }

        public ViewPropertyAnimator SetDuration(long duration) => this;

        public ViewPropertyAnimator X(float value)
        {
            x = value;
            return this;
        }

        public ViewPropertyAnimator Y(float value)
        {
            y = value;
            return this;
        }

        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable runnable)
        {
            endAction = runnable.Run;
            return this;
        }

        public void Start()
        {
            if (x.HasValue)
                view.SetX(x.Value);
            if (y.HasValue)
                view.SetY(y.Value);
            endAction?.Invoke();
        }
    }
}
