// Stand-in for java.lang.Runnable (Android host, not available here): a piece of work to run.
using Android.Runtime;

namespace Java.Lang
{
    public interface IRunnable : IJavaObject
    {
        void Run();
    }
}
