/*
 * Lets managed code give a Java health insurance card camera view its camera module, orientation
 * mode and event listener. Each Register attribute pairs a C# member with its Java name and JNI
 * signature, and the attribute on the interface names the invoker class that wraps a Java object
 * implementing it.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.UI.Utils;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI.View.Base.Configuration;

namespace IO.Lorvovo.Sdk.UI.View.Hic
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/hic/IHealthInsuranceCardCameraView", "", "IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker")]
    public interface IHealthInsuranceCardCameraView : IStatelessView
    {


        /// <summary>
        /// The signature takes one CameraModule and returns void; the connector string names a
        /// static handler getter on the invoker in the Lorvovo.EHIC.UI assembly.
        /// </summary>
        [global::Android.Runtime.Register("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker, Lorvovo.EHIC.UI")]
        void SetCameraModule(CameraModule cameraModule);

        [global::Android.Runtime.Register("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker, Lorvovo.EHIC.UI")]
        void SetCameraOrientationMode(CameraOrientationMode cameraOrientationMode);

        /// <summary>
        /// The Java parameter type is the nested interface IHealthInsuranceCardCameraView$Listener,
        /// which C# binds as the flat IHealthInsuranceCardCameraViewListener.
        /// </summary>
        [global::Android.Runtime.Register("setListener", "(Lio/lorvovo/sdk/ui/view/hic/IHealthInsuranceCardCameraView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_hic_IHealthInsuranceCardCameraView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewInvoker, Lorvovo.EHIC.UI")]
        void SetListener(IO.Lorvovo.Sdk.UI.View.Hic.IHealthInsuranceCardCameraViewListener listener);

    }
}
