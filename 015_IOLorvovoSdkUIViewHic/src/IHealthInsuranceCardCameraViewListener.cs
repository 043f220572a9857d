/*
 * Declares the callbacks a Java camera view raises toward managed code: camera permission
 * outcomes, camera opening, cancel and flash clicks, and card scans. A call from Java reaches a C#
 * implementation through the connector in each member's Register attribute, which names a static
 * handler getter on the listener invoker class.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.Camera;

namespace IO.Lorvovo.Sdk.UI.View.Hic
{
    /// <summary>
    /// The $ in the Java name marks an interface nested inside IHealthInsuranceCardCameraView;
    /// extending IJavaObject and IJavaPeerable lets an implementation carry a Java peer, so it can
    /// be passed across JNI to SetListener.
    /// </summary>
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/hic/IHealthInsuranceCardCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListenerInvoker")]
    public interface IHealthInsuranceCardCameraViewListener : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// A ()V signature means no arguments and no return value, which holds for every callback
        /// here except HealthInsuranceCardScanned.
        /// </summary>
        [global::Android.Runtime.Register("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListenerInvoker, Lorvovo.EHIC.UI")]
        void CameraPermissionDenied();

        [global::Android.Runtime.Register("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListenerInvoker, Lorvovo.EHIC.UI")]
        void CameraPermissionGranted();

        /// <summary>
        /// Called once per scanned card with the frame handler result; the JNI signature ties it to
        /// io/lorvovo/sdk/camera/FrameHandlerResult, so that Java type must be bound too.
        /// </summary>
        [global::Android.Runtime.Register("healthInsuranceCardScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetHealthInsuranceCardScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListenerInvoker, Lorvovo.EHIC.UI")]
        void HealthInsuranceCardScanned(FrameHandlerResult result);

        [global::Android.Runtime.Register("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListenerInvoker, Lorvovo.EHIC.UI")]
        void OnActivateCameraPermission();

        [global::Android.Runtime.Register("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListenerInvoker, Lorvovo.EHIC.UI")]
        void OnCameraOpened();

        [global::Android.Runtime.Register("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListenerInvoker, Lorvovo.EHIC.UI")]
        void OnCancelClicked();

        [global::Android.Runtime.Register("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListenerInvoker, Lorvovo.EHIC.UI")]
        void OnFlashClicked();

    }
}
