/*
 * Turns Java listener callbacks into managed EventHandler calls. When Java calls one of the
 * implementor's methods, it invokes the matching public handler field with the stored sender.
 * DocumentScanned first wraps its result in DocumentScannedEventArgs. Handlers are plain fields
 * that callers assign or combine, and __IsEmpty reports when none is set.
 */
using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Camera;
using System.Runtime.CompilerServices;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
    /// <summary>
    /// Event data for DocumentScanned. It holds the FrameHandlerResult exactly as passed and does
    /// not change after construction.
    /// </summary>
    public class DocumentScannedEventArgs : EventArgs
    {
        FrameHandlerResult result;

        public DocumentScannedEventArgs(FrameHandlerResult result)
        {
            this.result = result;
        }

        public FrameHandlerResult Result { get { return result; } }
    }

    /// <summary>
    /// Registered under its own Java class name so that Java code can hold and call instances of
    /// it.
    /// </summary>
    [Register("mono/io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView_ListenerImplementor")]
    sealed class IGenericDocumentCameraViewListenerImplementor : Java.Lang.Object, IGenericDocumentCameraViewListener
    {
        object sender;

        /// <summary>
        /// Creates the Java object through its no-argument constructor, takes over the local
        /// reference, then completes construction. sender is stored only after that step, and every
        /// handler receives it as its sender instead of this object.
        /// </summary>
        public IGenericDocumentCameraViewListenerImplementor(object sender) :
            base(
                Android.Runtime.JNIEnv.StartCreateInstance("mono/io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView_ListenerImplementor", "()V", new JValue[0]),
                JniHandleOwnership.TransferLocalRef)
        {
            Android.Runtime.JNIEnv.FinishCreateInstance(base.Handle, "()V", new JValue[0]);
            this.sender = sender;
        }

        public EventHandler CameraPermissionDeniedHandler;

        public void CameraPermissionDenied()
        {
            // Copies the field to a local first, so a handler removed on another thread between
            // the check and the call cannot cause a null invocation. Each callback below does the
            // same.
            EventHandler handler = this.CameraPermissionDeniedHandler;
            if (handler != null)
                handler(this.sender, new EventArgs());
        }

        public EventHandler CameraPermissionGrantedHandler;

        public void CameraPermissionGranted()
        {
            EventHandler handler = this.CameraPermissionGrantedHandler;
            if (handler != null)
                handler(this.sender, new EventArgs());
        }

        public EventHandler<DocumentScannedEventArgs> DocumentScannedHandler;

        public void DocumentScanned(FrameHandlerResult result)
        {
            EventHandler<DocumentScannedEventArgs> handler = this.DocumentScannedHandler;
            if (handler != null)
                handler(this.sender, new DocumentScannedEventArgs(result));
        }

        public EventHandler OnActivateCameraPermissionHandler;

        public void OnActivateCameraPermission()
        {
            EventHandler handler = this.OnActivateCameraPermissionHandler;
            if (handler != null)
                handler(this.sender, new EventArgs());
        }

        public EventHandler OnCameraOpenedHandler;

        public void OnCameraOpened()
        {
            EventHandler handler = this.OnCameraOpenedHandler;
            if (handler != null)
                handler(this.sender, new EventArgs());
        }

        public EventHandler OnCancelClickedHandler;

        public void OnCancelClicked()
        {
            EventHandler handler = this.OnCancelClickedHandler;
            if (handler != null)
                handler(this.sender, new EventArgs());
        }

        public EventHandler OnFlashClickedHandler;

        public void OnFlashClicked()
        {
            EventHandler handler = this.OnFlashClickedHandler;
            if (handler != null)
                handler(this.sender, new EventArgs());
        }

        /// <summary>
        /// True only when all seven handler fields are null.
        /// </summary>
        internal static bool __IsEmpty(IGenericDocumentCameraViewListenerImplementor value)
        {
            return value.CameraPermissionDeniedHandler == null && value.CameraPermissionGrantedHandler == null && value.DocumentScannedHandler == null && value.OnActivateCameraPermissionHandler == null && value.OnCameraOpenedHandler == null && value.OnCancelClickedHandler == null && value.OnFlashClickedHandler == null;
        }
    }
}
