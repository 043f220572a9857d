// Stand-in for Android.App.Application (Android host, not available here): the app's process-wide context.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        public Application() : base(null)
        {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static Context Context { get; internal set; }

        public override Context ApplicationContext => this;

        public virtual void OnCreate()
        {
        }
    }
}
