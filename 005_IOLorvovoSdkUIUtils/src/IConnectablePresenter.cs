/*
 * Declares the managed side of a Java presenter interface whose type parameter is a StatelessView.
 * Each Register attribute maps a method to its Java name and JNI signature, and names the
 * IConnectablePresenterInvoker handler used when Java calls a managed implementation.
 */
using System;

namespace IO.Lorvovo.Sdk.UI.Utils
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/utils/ConnectablePresenter", "", "IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenterInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string[]{"View extends io.lorvovo.sdk.ui.utils.StatelessView<?>"})]
    public partial interface IConnectablePresenter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
        [global::Android.Runtime.Register ("back", "()Z", "GetBackHandler:IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenterInvoker, Lorvovo.SDK.Base.UI")]
        bool Back ();

        [global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenterInvoker, Lorvovo.SDK.Base.UI")]
        void Pause ();

        // The Java generic view type is erased here to Java.Lang.Object, but the JNI signature
        // still expects a StatelessView on the Java side.
        [global::Android.Runtime.Register ("resume", "(Lio/lorvovo/sdk/ui/utils/StatelessView;)V", "GetResume_Lio_lorvovo_sdk_ui_utils_StatelessView_Handler:IO.Lorvovo.Sdk.UI.Utils.IConnectablePresenterInvoker, Lorvovo.SDK.Base.UI")]
        void Resume (global::Java.Lang.Object view);
    }
}
