// Stand-in for Android.App.Service (Android host, not available here): a component that runs without a screen.
using Android.Content;

namespace Android.App
{
    public abstract class Service : ContextWrapper
    {
        protected Service() : base(null)
        {
        }
    }
}
