/*
 * Binds a Java interface with one read-only int: only getFinderViewId, with signature ()I, is
 * registered, so the C# property has a getter and no setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Camera.Util {
    [Register("io/lorvovo/sdk/ui/camera/util/FinderViewAttributeHandler", "", "IO.Lorvovo.Sdk.UI.Camera.Util.IFinderViewAttributeHandlerInvoker")]
    public interface IFinderViewAttributeHandler : IJavaObject, IDisposable, IJavaPeerable {
        int FinderViewId {
            [Register("getFinderViewId", "()I", "GetGetFinderViewIdHandler:IO.Lorvovo.Sdk.UI.Camera.Util.IFinderViewAttributeHandlerInvoker, Lorvovo.SDK.Base")]
            get;
        }
    }
}
