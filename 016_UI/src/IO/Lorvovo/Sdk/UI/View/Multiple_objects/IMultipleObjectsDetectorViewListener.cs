using System;
using System.CodeDom.Compiler;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	/// <summary>
	/// <para>Interface definition for a callback to be invoked when an event occurs in the MultipleObjectsDetectorView.</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$Listener
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker")]
	public interface IMultipleObjectsDetectorViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <java-name>
		/// onCameraOpened
		/// </java-name>
		[global::Android.Runtime.Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void OnCameraOpened();

		/// <java-name>
		/// onFlashClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void OnFlashClicked();

		/// <java-name>
		/// onBatchModeClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onBatchModeClicked", "()V", "GetOnBatchModeClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void OnBatchModeClicked();

		/// <java-name>
		/// cameraPermissionGranted
		/// </java-name>
		[global::Android.Runtime.Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void CameraPermissionGranted();

		/// <java-name>
		/// cameraPermissionDenied
		/// </java-name>
		[global::Android.Runtime.Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void CameraPermissionDenied();

		/// <java-name>
		/// onActivateCameraPermission
		/// </java-name>
		[global::Android.Runtime.Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void OnActivateCameraPermission();

		/// <java-name>
		/// onCancelClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void OnCancelClicked();

		/// <java-name>
		/// onLicenseInvalid
		/// </java-name>
		[global::Android.Runtime.Register ("onLicenseInvalid", "()V", "GetOnLicenseInvalidHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void OnLicenseInvalid();

		/// <java-name>
		/// onSaveClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onSaveClicked", "()V", "GetOnSaveClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void OnSaveClicked();

		/// <java-name>
		/// imageSnapped
		/// </java-name>
		[global::Android.Runtime.Register ("imageSnapped", "([BI)V", "GetImageSnapped_arrayBIHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI")]
		void ImageSnapped(byte[] image, int imageOrientation);
	}
}
