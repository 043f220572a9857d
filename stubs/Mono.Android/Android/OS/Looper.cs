// Stand-in for Android.OS.Looper (Android host, not available here): the one main loop; posted work runs in order on the host's thread.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic]
        static Looper mine;

        readonly List<KeyValuePair<DateTime, Action>> messages = new List<KeyValuePair<DateTime, Action>>();

        Looper()
        {
        }

        public static Looper MainLooper { get; } = new Looper();

        public static Looper MyLooper()
        {
            return mine;
        }

        /// <summary>
        /// Runs when the queue has no work due after some has run, as Android's idle handlers do.
        /// </summary>
        internal event Action Idle;

        internal void Enqueue(Action action, long delayMillis)
        {
            DateTime due = DateTime.UtcNow.AddMilliseconds(Math.Max(0, delayMillis));
            lock (messages)
            {
                int at = messages.FindIndex(m => m.Key > due);
                messages.Insert(at < 0 ? messages.Count : at, new KeyValuePair<DateTime, Action>(due, action));
                Monitor.PulseAll(messages);
            }
        }

        /// <summary>
        /// Makes the calling thread this loop's thread and runs posted work until none has come due
        /// for quietMillis.
        /// </summary>
        internal void RunUntilIdle(int quietMillis)
        {
            mine = this;
            bool ran = true;
            while (true)
            {
                Action next = null;
                lock (messages)
                {
                    DateTime deadline = DateTime.UtcNow.AddMilliseconds(quietMillis);
                    while (true)
                    {
                        DateTime now = DateTime.UtcNow;
                        if (messages.Count > 0 && messages[0].Key <= now)
                        {
                            next = messages[0].Value;
                            messages.RemoveAt(0);
                            break;
                        }
                        if (ran)
                        {
                            break;
                        }
                        if (now >= deadline)
                        {
                            return;
                        }
                        TimeSpan wait = deadline - now;
                        if (messages.Count > 0 && messages[0].Key - now < wait)
                        {
                            wait = messages[0].Key - now;
                        }
                        Monitor.Wait(messages, wait);
                    }
                }
                if (next == null)
                {
                    ran = false;
                    Idle?.Invoke();
                    continue;
                }
                ran = true;
                next();
            }
        }
    }
}
