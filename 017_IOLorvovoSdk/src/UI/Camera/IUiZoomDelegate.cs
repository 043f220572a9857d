/*
 * Binds a one-method Java interface whose only call hands a float zoom level to Java through the
 * (F)V signature and returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Camera {
    [Register("io/lorvovo/sdk/ui/camera/UiZoomDelegate", "", "IO.Lorvovo.Sdk.UI.Camera.IUiZoomDelegateInvoker")]
    public interface IUiZoomDelegate : IJavaObject, IDisposable, IJavaPeerable {
        [Register("setUiZoomLevel", "(F)V", "GetSetUiZoomLevel_FHandler:IO.Lorvovo.Sdk.UI.Camera.IUiZoomDelegateInvoker, Lorvovo.SDK.Base")]
        void SetUiZoomLevel(float zoomLevel);
    }
}
