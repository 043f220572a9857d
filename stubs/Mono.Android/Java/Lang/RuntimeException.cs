// Stand-in for java.lang.RuntimeException (Android host, not available here): base of bound unchecked Java exceptions.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class RuntimeException : Throwable
    {
        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
