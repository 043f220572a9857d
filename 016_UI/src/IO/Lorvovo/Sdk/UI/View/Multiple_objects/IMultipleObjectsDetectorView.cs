using System;
using System.CodeDom.Compiler;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	/// <summary>
	/// <para>Facade for the Multiple Objects Detector.</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView", "", "IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker")]
	public interface IMultipleObjectsDetectorView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// setCameraModule
		/// </java-name>
		[global::Android.Runtime.Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetCameraModule(global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		/// <java-name>
		/// setCameraOrientationMode
		/// </java-name>
		[global::Android.Runtime.Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetCameraOrientationMode(global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		/// <java-name>
		/// setCameraPreviewMode
		/// </java-name>
		[global::Android.Runtime.Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetCameraPreviewMode(global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode);

		/// <java-name>
		/// setListener
		/// </java-name>
		[global::Android.Runtime.Register ("setListener", "(Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetListener(global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListener listener);

		/// <java-name>
		/// setMultipleObjectsDetectorParams
		/// </java-name>
		[global::Android.Runtime.Register ("setMultipleObjectsDetectorParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", "GetSetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetMultipleObjectsDetectorParams(global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams @params);

		/// <java-name>
		/// setSaveButtonFormat
		/// </java-name>
		[global::Android.Runtime.Register ("setSaveButtonFormat", "(Ljava/lang/String;)V", "GetSetSaveButtonFormat_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetSaveButtonFormat(string format);
	}
}
