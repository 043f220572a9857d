// Stand-in for Android.OS.Handler (Android host, not available here): posts work onto a looper's queue.
using System;
using System.Collections.Generic;
using Java.Lang;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        readonly Dictionary<int, int> removals = new Dictionary<int, int>();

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

        /// <summary>
        /// Queues a message of kind what for HandleMessage; a later RemoveMessages(what) drops it.
        /// </summary>
        public bool SendEmptyMessageAtTime(int what, long uptimeMillis)
        {
            removals.TryGetValue(what, out int queuedAfter);
            looper.Enqueue(() =>
            {
                removals.TryGetValue(what, out int now);
                if (now == queuedAfter)
                    HandleMessage(new Message { What = what });
            }, uptimeMillis - SystemClock.UptimeMillis());
            return true;
        }

        public void RemoveMessages(int what)
        {
            removals.TryGetValue(what, out int count);
            removals[what] = count + 1;
        }

        public virtual void HandleMessage(Message msg)
        {
        }
    }
}
