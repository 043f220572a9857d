// Stand-in for java.lang.Object (Android host, not available here): base of every Java peer; there is no JVM, so the handle stays zero.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, Java.Interop.IJavaPeerable
    {
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        public static implicit operator Object(int value)
        {
            return new Integer(value);
        }

        public static implicit operator Object(string value)
        {
            return value == null ? null : new String(value);
        }

        public static explicit operator string(Object value)
        {
            return value?.ToString();
        }

        public static explicit operator int(Object value)
        {
            return value is Float f ? (int)f.FloatValue() : ((Integer)value).IntValue();
        }

        public virtual Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        // Without a JVM no Java instance stands behind a handle, so no peer is found for it.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
