// Stand-in for Android.App.Application (Android host, not available here): the app's process-wide context.
using Android.Content;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        public Application() : base(null)
        {
        }

        public static Context Context { get; internal set; }

        public virtual void OnCreate()
        {
        }
    }
}
