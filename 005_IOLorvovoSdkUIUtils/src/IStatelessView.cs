/*
 * Declares a Java interface, generic over a State type, with one method that pushes a new state
 * into a view. Register binds the method to Java updateState and to the IStatelessViewInvoker
 * handler.
 */
using System;

namespace IO.Lorvovo.Sdk.UI.Utils
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/utils/StatelessView", "", "IO.Lorvovo.Sdk.UI.Utils.IStatelessViewInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string[]{"State"})]
    public partial interface IStatelessView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
        [global::Android.Runtime.Register ("updateState", "(Ljava/lang/Object;)V", "GetUpdateState_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.UI.Utils.IStatelessViewInvoker, Lorvovo.SDK.Base.UI")]
        void UpdateState (global::Java.Lang.Object newState);
    }
}
