/*
 * Wraps a Java Navigable so managed code can read its navigator through JNI, and supplies the
 * static callback that lets Java read the navigator of a managed implementation. A global
 * reference to the object's runtime class backs the method lookup, which is cached statically
 * after first use.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils.Navigator
{
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/utils/navigator/Navigable", DoNotGenerateAcw=true)]
    internal partial class INavigableInvoker : global::Java.Lang.Object, INavigable {

        IntPtr class_ref;

        static IntPtr id_getNavigator;

        public INavigableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // Promoted to a global reference because the local one from GetObjectClass lives only
            // for the current JNI frame.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroed so that disposing twice does not free the global reference twice.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        static Delegate cb_getNavigator;
#pragma warning disable 0169
        static Delegate GetGetNavigatorHandler ()
        {
            if (cb_getNavigator == null)
                cb_getNavigator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNavigator);
            return cb_getNavigator;
        }

        static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands Java a fresh local reference to the navigator's Java object,
            // and the calling frame then owns that reference.
            return JNIEnv.ToLocalJniHandle (__this.Navigator);
        }
#pragma warning restore 0169

        public IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
            get {
                if (id_getNavigator == IntPtr.Zero)
                    id_getNavigator = JNIEnv.GetMethodID (class_ref, "getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;");
                IntPtr __rm = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getNavigator);
                // CallObjectMethod returns a local reference. TransferLocalRef passes ownership of
                // it to GetObject, so the wrapper is responsible for releasing it.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator>(__rm, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        static IntPtr java_class_handle;
        internal static IntPtr java_class_ref {
            get {
                return JNIEnv.FindClass ("io/lorvovo/sdk/ui/utils/navigator/Navigable", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (INavigableInvoker); }
        }
        
    }
}
