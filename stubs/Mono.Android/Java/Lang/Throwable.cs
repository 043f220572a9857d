// Stand-in for java.lang.Throwable (Android host, not available here): base of bound Java exceptions; a Java peer like any other, since no Java code throws here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Throwable : Object
    {
        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
