/*
 * Wraps a Java StatelessView so managed code can call updateState through JNI, and supplies the
 * static callback Java uses to reach a managed implementation. The constructor keeps the object's
 * runtime class as a global reference for method lookups, and Dispose releases it. The method ID
 * is cached statically after the first call.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils
{
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/utils/StatelessView", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string[]{"State"})]
    internal partial class IStatelessViewInvoker : global::Java.Lang.Object, IStatelessView {

        IntPtr class_ref;

        static IntPtr id_updateState_Ljava_lang_Object_;

        public IStatelessViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // The local class reference from GetObjectClass would die with the current JNI frame,
            // so it is kept as a global reference and the local one is deleted.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Cleared so a repeated Dispose does not delete the global reference again.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        static IntPtr java_class_handle;
        internal static IntPtr java_class_ref {
            get {
                return JNIEnv.FindClass ("io/lorvovo/sdk/ui/utils/StatelessView", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IStatelessViewInvoker); }
        }

        static Delegate cb_updateState_Ljava_lang_Object_;
#pragma warning disable 0169
        // Creates the native delegate on the first request only; IStatelessView's Register
        // connector points here.
        static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
        {
            if (cb_updateState_Ljava_lang_Object_ == null)
                cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateState_Ljava_lang_Object_);
            return cb_updateState_Ljava_lang_Object_;
        }

        static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
        {
            global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java generic State is erased, so newState is wrapped as a plain
            // Java.Lang.Object. DoNotTransfer leaves the caller's handle alive.
            global::Java.Lang.Object newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer);
            __this.UpdateState (newState);
        }
#pragma warning restore 0169

        public void UpdateState (global::Java.Lang.Object newState)
        {
            // Looked up once against class_ref, then shared by every instance through the static
            // field.
            if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
                id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateState_Ljava_lang_Object_, new JValue (newState));
        }
        
    }
}
