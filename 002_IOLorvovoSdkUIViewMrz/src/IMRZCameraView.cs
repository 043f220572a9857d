using System;
using Android.Runtime;

/// <summary>
/// Shape of a JNI native callback for a Java method that takes no arguments and returns void: the
/// JNI environment pointer and the class or receiver handle, with nothing returned. The runtime
/// passes exactly these two pointers, so adding, removing or retyping a parameter would break the
/// marshalling for every callback registered with this shape. It sits outside the namespace and is
/// internal, so it is referenced by its bare name within this assembly only.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

namespace IO.Lorvovo.Sdk.UI.View.Mrz
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView", "", "IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker")]
	public interface IMRZCameraView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.mrz.IMRZCameraView.Listener']]"
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_mrz_IMRZCameraView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewInvoker, Lorvovo.MRZ.UI")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener listener);

	}

	/// <summary>
	/// Managed side of the Java nested interface IMRZCameraView.Listener. The '$' in the registered
	/// name is the Java binary name of a nested type and must match the Java class exactly, or the
	/// type cannot be resolved at runtime. The third argument names the invoker type that wraps
	/// Java objects implementing this interface so that they can be called from C#. Each member's
	/// Register attribute ties it to a Java method name and its JNI signature. For example, "()V"
	/// is a method with no arguments returning void, and
	/// "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V" takes one FrameHandlerResult object.
	/// Renaming a member or changing its parameters without updating that attribute would stop the
	/// Java side from reaching the managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker")]
	public interface IMRZCameraViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView.Listener']/method[@name='cameraPermissionDenied' and count(parameter)=0]"
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI")]
		void CameraPermissionDenied ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView.Listener']/method[@name='cameraPermissionGranted' and count(parameter)=0]"
		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI")]
		void CameraPermissionGranted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView.Listener']/method[@name='mrzCodeScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("mrzCodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetMrzCodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI")]
		void MrzCodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView.Listener']/method[@name='onActivateCameraPermission' and count(parameter)=0]"
		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI")]
		void OnActivateCameraPermission ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView.Listener']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI")]
		void OnCameraOpened ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView.Listener']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI")]
		void OnCancelClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/interface[@name='IMRZCameraView.Listener']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListenerInvoker, Lorvovo.MRZ.UI")]
		void OnFlashClicked ();

	}
}
