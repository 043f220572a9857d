/*
 * Wraps a Java Navigator so managed code can call navigate through JNI, and supplies the static
 * callback Java uses to invoke navigate on a managed implementation. The constructor keeps the
 * object's runtime class as a global reference, and Dispose frees it. The navigate method ID is
 * resolved against that class once and cached statically.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils.Navigator
{
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/utils/navigator/Navigator", DoNotGenerateAcw=true)]
    internal partial class INavigatorInvoker : global::Java.Lang.Object, INavigator {

        IntPtr class_ref;

        static IntPtr id_navigate_Ljava_lang_Object_;

        public INavigatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // Kept as a global reference because GetObjectClass returns a frame-bound local
            // reference, which is deleted right after.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Cleared so a repeated Dispose skips the delete.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        static IntPtr java_class_handle;
        internal static IntPtr java_class_ref {
            get {
                return JNIEnv.FindClass ("io/lorvovo/sdk/ui/utils/navigator/Navigator", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (INavigatorInvoker); }
        }

        static Delegate cb_navigate_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate is built once and reused; INavigator's Register connector names this
        /// method.
        /// </summary>
        static Delegate GetNavigate_Ljava_lang_Object_Handler ()
        {
            if (cb_navigate_Ljava_lang_Object_ == null)
                cb_navigate_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Navigate_Ljava_lang_Object_);
            return cb_navigate_Ljava_lang_Object_;
        }

        static void n_Navigate_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // data is wrapped without taking ownership, since the handle belongs to the Java
            // caller.
            global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
            __this.Navigate (data);
        }
#pragma warning restore 0169

        public void Navigate (global::Java.Lang.Object data)
        {
            if (id_navigate_Ljava_lang_Object_ == IntPtr.Zero)
                id_navigate_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "navigate", "(Ljava/lang/Object;)V");
            // JValue carries the data object's JNI handle as the single argument matching the
            // (Ljava/lang/Object;)V signature.
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_navigate_Ljava_lang_Object_, new JValue (data));
        }
        
    }
}
