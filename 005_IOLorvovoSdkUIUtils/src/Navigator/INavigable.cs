/*
 * Declares a Java interface exposing one read-only Navigator property. It is bound to Java
 * getNavigator and to the INavigableInvoker handler for calls from Java to managed code.
 */
using System;

namespace IO.Lorvovo.Sdk.UI.Utils.Navigator
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/utils/navigator/Navigable", "", "IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigableInvoker")]
    public partial interface INavigable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
        IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
		[global::Android.Runtime.Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler:IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigableInvoker, Lorvovo.SDK.Base.UI")] get;
	}

    }
}
