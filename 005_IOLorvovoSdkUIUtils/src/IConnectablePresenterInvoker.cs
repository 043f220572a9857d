/*
 * Wraps a Java object that implements the presenter interface so managed code can call back, pause
 * and resume on it through JNI. It also supplies the static callbacks Java uses to reach a managed
 * implementation. Each instance holds a global reference to the object's runtime class, and method
 * IDs are looked up from it on first use and cached in static fields shared by all instances.
 * Calls run both ways: the public methods go from managed code to Java, while the n_ methods,
 * reached through the Get...Handler delegates named in the interface's Register attributes, go
 * from Java to managed code.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils
{
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/utils/ConnectablePresenter", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string[]{"View extends io.lorvovo.sdk.ui.utils.StatelessView<?>"})]
    internal partial class IConnectablePresenterInvoker : global::Java.Lang.Object, IConnectablePresenter {

        // Global reference to the wrapped object's runtime class, used for method ID lookups and
        // released in Dispose.
        IntPtr class_ref;

        // Cached JNI method IDs, which stay zero until the matching method first runs.
        static IntPtr id_back;
        static IntPtr id_pause;
        static IntPtr id_resume_Lio_lorvovo_sdk_ui_utils_StatelessView_;

        public IConnectablePresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame,
            // so it is promoted to a global one and the local slot is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing the field makes a second Dispose skip the delete instead of freeing the same
            // global reference twice.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        static IntPtr java_class_handle;
        internal static IntPtr java_class_ref {
            get {
                // FindClass stores the resolved class in java_class_handle through the ref
                // argument, so later reads reuse it.
                return JNIEnv.FindClass ("io/lorvovo/sdk/ui/utils/ConnectablePresenter", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IConnectablePresenterInvoker); }
        }

        static Delegate cb_back;
#pragma warning disable 0169
        // Builds the native callback delegate once and then reuses it; the Register connector on
        // IConnectablePresenter.Back names this method.
        static Delegate GetBackHandler ()
        {
            if (cb_back == null)
                cb_back = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Back);
            return cb_back;
        }

        static bool n_Back (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the handle belongs to the Java caller's frame, so the
            // wrapper must not release it.
            global::IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Back ();
        }
#pragma warning restore 0169

        public bool Back ()
        {
            if (id_back == IntPtr.Zero)
                id_back = JNIEnv.GetMethodID (class_ref, "back", "()Z");
            return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_back);
        }

        static Delegate cb_pause;
#pragma warning disable 0169
        static Delegate GetPauseHandler ()
        {
            if (cb_pause == null)
                cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
            return cb_pause;
        }

        static void n_Pause (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Pause ();
        }
#pragma warning restore 0169

        public void Pause ()
        {
            if (id_pause == IntPtr.Zero)
                id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pause);
        }

        static Delegate cb_resume_Lio_lorvovo_sdk_ui_utils_StatelessView_;
#pragma warning disable 0169
        static Delegate GetResume_Lio_lorvovo_sdk_ui_utils_StatelessView_Handler ()
        {
            if (cb_resume_Lio_lorvovo_sdk_ui_utils_StatelessView_ == null)
                cb_resume_Lio_lorvovo_sdk_ui_utils_StatelessView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Resume_Lio_lorvovo_sdk_ui_utils_StatelessView_);
            return cb_resume_Lio_lorvovo_sdk_ui_utils_StatelessView_;
        }

        // The view argument arrives as a borrowed handle and is wrapped without taking ownership
        // before the managed Resume runs.
        static void n_Resume_Lio_lorvovo_sdk_ui_utils_StatelessView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenter __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object view = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.Resume (view);
        }
#pragma warning restore 0169

        public void Resume (global::Java.Lang.Object view)
        {
            if (id_resume_Lio_lorvovo_sdk_ui_utils_StatelessView_ == IntPtr.Zero)
                id_resume_Lio_lorvovo_sdk_ui_utils_StatelessView_ = JNIEnv.GetMethodID (class_ref, "resume", "(Lio/lorvovo/sdk/ui/utils/StatelessView;)V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resume_Lio_lorvovo_sdk_ui_utils_StatelessView_, new JValue (view));
        }
        
    }
}
