/*
 * Maps a Java scanner view interface and its nested Listener interface onto .NET so that calls can
 * cross between the two runtimes. The view receives a camera module, an orientation mode and a
 * listener through setter methods, and it exposes two parameterless void methods. The listener
 * receives permission, button and scan callbacks, and only the scan callback carries a value, a
 * FrameHandlerResult. Each member binds by Java name and JNI signature to a handler that is looked
 * up in the matching invoker class.
 */
using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI.Utils;
using IO.Lorvovo.Sdk.UI.View.Base.Configuration;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate
{
	/// <summary>
	/// Besides the Java binding interfaces, the view also inherits IStatelessView, so any
	/// implementation must meet that contract as well.
	/// </summary>
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView", "", "IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewInvoker")]
	public interface ILicensePlateScannerView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView
	{
		/// <summary>
		/// The JNI signature must match the Java method exactly, and "()V" means no arguments and a
		/// void return. The connector names a handler in the invoker class in assembly
		/// Lorvovo.LicensePlate.UI.
		/// </summary>
		[Register ("onConfirmationPending", "()V", "GetOnConfirmationPendingHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewInvoker, Lorvovo.LicensePlate.UI")]
		void OnConfirmationPending ();

		[Register ("onRetryClicked", "()V", "GetOnRetryClickedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewInvoker, Lorvovo.LicensePlate.UI")]
		void OnRetryClicked ();

		/// <summary>
		/// The parameter type in the signature uses slash-separated Java package names. If the .NET
		/// parameter type changes and this string does not, the binding lookup no longer matches.
		/// </summary>
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewInvoker, Lorvovo.LicensePlate.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewInvoker, Lorvovo.LicensePlate.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		/// <summary>
		/// The $ in the signature marks Listener as a nested Java interface of
		/// ILicensePlateScannerView. In .NET it appears as the separate
		/// ILicensePlateScannerViewListener type below.
		/// </summary>
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_licenseplate_ILicensePlateScannerView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewInvoker, Lorvovo.LicensePlate.UI")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListener listener);

	}

	/// <summary>
	/// Registered under the nested Java name, with its own invoker class for wrapping Java listener
	/// objects.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListenerInvoker")]
	public interface ILicensePlateScannerViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListenerInvoker, Lorvovo.LicensePlate.UI")]
		void CameraPermissionDenied ();

		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListenerInvoker, Lorvovo.LicensePlate.UI")]
		void CameraPermissionGranted ();

		/// <summary>
		/// This is the only listener method with an argument. Its signature refers to
		/// FrameHandlerResult from the camera package rather than to a licence plate entity type.
		/// </summary>
		[Register ("licensePlateScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetLicensePlateScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListenerInvoker, Lorvovo.LicensePlate.UI")]
		void LicensePlateScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListenerInvoker, Lorvovo.LicensePlate.UI")]
		void OnActivateCameraPermission ();

		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListenerInvoker, Lorvovo.LicensePlate.UI")]
		void OnCancelClicked ();

		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateScannerViewListenerInvoker, Lorvovo.LicensePlate.UI")]
		void OnFlashClicked ();

	}
}
