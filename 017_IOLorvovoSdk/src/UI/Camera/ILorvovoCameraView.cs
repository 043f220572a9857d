/*
 * Declares the managed face of a Java camera-view interface, so C# can call its Java methods and
 * can implement it for Java callers. Each member's Register attribute gives the Java method name,
 * its JNI signature and a connector naming a handler on the invoker type. The runtime uses these
 * to route calls in both directions. Every argument and result crosses JNI as a Java reference or
 * as the primitive named in the signature.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.Camera;

namespace IO.Lorvovo.Sdk.UI.Camera {
	/// <summary>
	/// Binds the interface to the Java type in the first argument; the third argument names the
	/// invoker class the runtime uses to wrap a Java object of this type when it reaches managed
	/// code.
	/// </summary>
	[Register("io/lorvovo/sdk/ui/camera/ILorvovoCameraView", "", "IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker")]
	public interface ILorvovoCameraView : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Java exposes this value as separate get and set methods, so each accessor carries its
		/// own Register; J is a 64-bit Java long, matching C# long with no narrowing in either
		/// direction.
		/// </summary>
		long DelayAfterFocusCompleteMs {
			[Register("getDelayAfterFocusCompleteMs", "()J", "GetGetDelayAfterFocusCompleteMsHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
			get;
			[Register("setDelayAfterFocusCompleteMs", "(J)V", "GetSetDelayAfterFocusCompleteMs_JHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
			set;
		}

		/// <summary>
		/// The JNI parameter is the Java CameraStateCallback type behind the I-prefixed managed
		/// interface; a managed implementation passed here must be a Java peer, such as a
		/// Java.Lang.Object subclass.
		/// </summary>
		[Register("addCameraStateCallback", "(Lio/lorvovo/sdk/camera/CameraStateCallback;)V", "GetAddCameraStateCallback_Lio_lorvovo_sdk_camera_CameraStateCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AddCameraStateCallback(ICameraStateCallback cameraStateCallback);

		[Register("addFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetAddFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AddFrameHandler(IFrameHandler frameHandler);

		/// <summary>
		/// The Java parameter is BasePictureCallback, a different type from the
		/// CameraTakePictureCallback taken by AddTakePictureCallback, so the two registration pairs
		/// accept different listeners.
		/// </summary>
		[Register("addPictureCallback", "(Lio/lorvovo/sdk/camera/BasePictureCallback;)V", "GetAddPictureCallback_Lio_lorvovo_sdk_camera_BasePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AddPictureCallback(IBasePictureCallback pictureCallback);

		[Register("addTakePictureCallback", "(Lio/lorvovo/sdk/camera/CameraTakePictureCallback;)V", "GetAddTakePictureCallback_Lio_lorvovo_sdk_camera_CameraTakePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AddTakePictureCallback(ICameraTakePictureCallback cameraTakePictureCallback);

		[Register("autoFocus", "()V", "GetAutoFocusHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AutoFocus();

		[Register("continuousFocus", "()V", "GetContinuousFocusHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void ContinuousFocus();

		/// <summary>
		/// The Java method is generic, with T bounded by FrameHandler as JavaTypeParameters
		/// records; C# sees the erased type, so the result arrives as Java.Lang.Object and needs a
		/// conversion such as JavaCast&lt;IFrameHandler&gt;() before use; the argument is a Java
		/// Class object, not a System.Type.
		/// </summary>
		[Register("getAttachedFrameHandler", "(Ljava/lang/Class;)Lio/lorvovo/sdk/camera/FrameHandler;", "GetGetAttachedFrameHandler_Ljava_lang_Class_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		[JavaTypeParameters(new string[] { "T extends io.lorvovo.sdk.camera.FrameHandler" })]
		Java.Lang.Object GetAttachedFrameHandler(Java.Lang.Class frameHandlerClass);

		/// <summary>
		/// In (Z)V, Z is a Java boolean that receives the managed bool, and V means nothing comes
		/// back; the other single-flag methods below share this shape.
		/// </summary>
		[Register("lockToLandscape", "(Z)V", "GetLockToLandscape_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void LockToLandscape(bool lockPicture);

		[Register("lockToPortrait", "(Z)V", "GetLockToPortrait_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void LockToPortrait(bool lockPicture);

		[Register("removeCameraStateCallback", "(Lio/lorvovo/sdk/camera/CameraStateCallback;)V", "GetRemoveCameraStateCallback_Lio_lorvovo_sdk_camera_CameraStateCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RemoveCameraStateCallback(ICameraStateCallback cameraStateCallback);

		[Register("removeFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetRemoveFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RemoveFrameHandler(IFrameHandler frameHandler);

		[Register("removePictureCallback", "(Lio/lorvovo/sdk/camera/BasePictureCallback;)V", "GetRemovePictureCallback_Lio_lorvovo_sdk_camera_BasePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RemovePictureCallback(IBasePictureCallback pictureCallback);

		[Register("removeTakePictureCallback", "(Lio/lorvovo/sdk/camera/CameraTakePictureCallback;)V", "GetRemoveTakePictureCallback_Lio_lorvovo_sdk_camera_CameraTakePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RemoveTakePictureCallback(ICameraTakePictureCallback cameraTakePictureCallback);

		[Register("setAutoFocusOnTouch", "(Z)V", "GetSetAutoFocusOnTouch_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetAutoFocusOnTouch(bool autoFocusOnTouch);

		[Register("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetCameraModule(CameraModule cameraModule);

		[Register("setCameraOpenCallback", "(Lio/lorvovo/sdk/camera/CameraOpenCallback;)V", "GetSetCameraOpenCallback_Lio_lorvovo_sdk_camera_CameraOpenCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetCameraOpenCallback(ICameraOpenCallback cameraOpenCallback);

		/// <summary>
		/// F is a 32-bit Java float, so the C# float passes unchanged; this declaration applies no
		/// range check to the value.
		/// </summary>
		[Register("setOpticalZoomLevel", "(F)V", "GetSetOpticalZoomLevel_FHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetOpticalZoomLevel(float zoomLevel);

		[Register("setOpticalZoomRange", "(Lio/lorvovo/sdk/camera/ZoomRange;)V", "GetSetOpticalZoomRange_Lio_lorvovo_sdk_camera_ZoomRange_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetOpticalZoomRange(ZoomRange zoomRange);

		[Register("setPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetPreviewMode(CameraPreviewMode mode);

		/// <summary>
		/// The call returns void, so no picture data comes back from this method itself.
		/// </summary>
		[Register("takePicture", "(Z)V", "GetTakePicture_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void TakePicture(bool acquireFocus);

		[Register("unlockOrientation", "()V", "GetUnlockOrientationHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void UnlockOrientation();

		[Register("useFlash", "(Z)V", "GetUseFlash_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void UseFlash(bool useFlash);

		[Register("usePinchToZoom", "(Z)V", "GetUsePinchToZoom_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void UsePinchToZoom(bool usePinchToZoom);
	}
}
