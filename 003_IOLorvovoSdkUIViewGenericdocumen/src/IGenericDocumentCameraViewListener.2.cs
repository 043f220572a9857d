/*
 * Declares the managed side of a Java listener interface, so that Java code can call back into
 * .NET and Java listeners can be called through the invoker type named in the Register attribute.
 * Each method's Register attribute ties it to a Java method name, a JNI signature and a handler
 * getter on that invoker in the Lorvovo.GenericDocument.UI assembly. Implementers must be Java
 * peers, because the interface extends IJavaObject and IJavaPeerable.
 */
using Android.Runtime;
using IO.Lorvovo.Sdk.Camera;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
    /// <summary>
    /// The $ in the Java name marks Listener as a type nested inside IGenericDocumentCameraView.
    /// </summary>
    [Register("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker")]
    public interface IGenericDocumentCameraViewListener : IDisposable, IJavaObject, IJavaPeerable
    {

        [Register("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void CameraPermissionDenied();

        [Register("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void CameraPermissionGranted();

        /// <summary>
        /// The signature takes one FrameHandlerResult object and returns void; the other six
        /// methods here take no arguments.
        /// </summary>
        [Register("documentScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetDocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void DocumentScanned(FrameHandlerResult result);

        [Register("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void OnActivateCameraPermission();

        [Register("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void OnCameraOpened();

        [Register("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void OnCancelClicked();

        [Register("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewListenerInvoker, Lorvovo.GenericDocument.UI")]
        void OnFlashClicked();

    }
}
