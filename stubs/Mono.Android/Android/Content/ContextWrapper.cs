// Stand-in for Android.Content.ContextWrapper (Android host, not available here): a context that hands its work to a base context.
using System;
using Android.Runtime;

namespace Android.Content
{
    public class ContextWrapper : Context
    {
        public ContextWrapper(Context baseContext)
        {
            BaseContext = baseContext;
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context BaseContext { get; internal set; }
    }
}
