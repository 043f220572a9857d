/*
 * Declares a Java interface with one navigate method that takes an untyped Java object. Register
 * binds it to the INavigatorInvoker handler for calls from Java.
 */
using System;

namespace IO.Lorvovo.Sdk.UI.Utils.Navigator
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/utils/navigator/Navigator", "", "IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigatorInvoker")]
    public partial interface INavigator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
        [global::Android.Runtime.Register ("navigate", "(Ljava/lang/Object;)V", "GetNavigate_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigatorInvoker, Lorvovo.SDK.Base.UI")]
        void Navigate (global::Java.Lang.Object data);
    }
}
