// Stand-in for Java.Lang.Runnable (Android host, not available here): a runnable that calls a .NET action.
using System;

namespace Java.Lang
{
    public class Runnable : Object, IRunnable
    {
        readonly Action action;

        public Runnable(Action action)
        {
            this.action = action;
        }

        public void Run()
        {
            action?.Invoke();
        }
    }
}
