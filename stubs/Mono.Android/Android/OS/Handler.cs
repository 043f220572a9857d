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

        public Looper Looper => looper;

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

        public bool PostDelayed(IRunnable runnable, long delayMillis)
        {
            return PostDelayed(runnable.Run, delayMillis);
        }

        readonly System.Collections.Generic.Dictionary<int, int> removals = new System.Collections.Generic.Dictionary<int, int>();

        int Removals(int what)
        {
            lock (removals)
                return removals.TryGetValue(what, out int count) ? count : 0;
        }

        /// <summary>
        /// A message sent before a removal of its What is dropped when it comes due.
        /// </summary>
        public void RemoveMessages(int what)
        {
            lock (removals)
                removals[what] = Removals(what) + 1;
        }

        public bool SendEmptyMessageAtTime(int what, long uptimeMillis)
        {
            int sentAfter = Removals(what);
            return PostDelayed(() =>
            {
                if (Removals(what) == sentAfter)
                    HandleMessage(new Message(what));
            }, uptimeMillis - SystemClock.UptimeMillis());
        }

        public virtual void HandleMessage(Message msg)
        {
        }
    }
}
