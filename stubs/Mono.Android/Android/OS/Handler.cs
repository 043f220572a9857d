// Stand-in for Android.OS.Handler (Android host, not available here): posts work onto a looper's queue.
using System;
using Java.Lang;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            this.looper = looper;
        }

        public bool Post(Action action)
        {
            return PostDelayed(action, 0);
        }

        public bool Post(IRunnable runnable)
        {
            return PostDelayed(runnable.Run, 0);
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.Enqueue(action, delayMillis);
            return true;
        }
    }
}
