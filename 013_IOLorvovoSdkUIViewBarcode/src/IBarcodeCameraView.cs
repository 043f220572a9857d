/*
 * Binds a Java barcode camera view and its listener, covering both detector tuning and the
 * callbacks the camera screen sends back. Managed code passes the detector, camera module, format
 * filters, zoom and text-length limits through the setters before or while scanning. The view then
 * reports results, permission outcomes and button taps to the single listener it was handed. Every
 * member carries a JNI signature that fixes the Java parameter types the values are converted to.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using IO.Lorvovo.Sdk.Barcode;
using IO.Lorvovo.Sdk.Barcode.Entity;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI.View.Base.Configuration;
using IO.Lorvovo.Sdk.UI.Utils;
using Java.Interop;
using Java.Util;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	
	
	/// <summary>
	/// Inherits IStatelessView as well as the Java peer interfaces, and calls on unbound Java
	/// implementations route through IBarcodeCameraViewInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView", "", "IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker")]
	public interface IBarcodeCameraView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, IJavaObject, IDisposable, IJavaPeerable {
		
		
		/// <summary>
		/// The managed IList is marshalled to a java.util.List, per the "(Ljava/util/List;)V"
		/// signature, so each element must be a bound BarcodeDocumentFormat.
		/// </summary>
		[Register ("setAcceptedDocumentFormats", "(Ljava/util/List;)V", "GetSetAcceptedDocumentFormats_Ljava_util_List_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetAcceptedDocumentFormats (IList<BarcodeDocumentFormat> formats);
		
		/// <summary>
		/// Takes the detector interface type while the JNI signature names the Java
		/// LorvovoBarcodeDetector class, so the argument has to wrap that Java object.
		/// </summary>
		[Register ("setBarcodeDetector", "(Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;)V", "GetSetBarcodeDetector_Lio_lorvovo_sdk_barcode_LorvovoBarcodeDetector_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetBarcodeDetector (ILorvovoBarcodeDetector lorvovoBarcodeDetector);
		
		/// <summary>
		/// Like the document formats, the list crosses to Java as a java.util.List of BarcodeFormat
		/// values.
		/// </summary>
		[Register ("setBarcodeFormatsFilter", "(Ljava/util/List;)V", "GetSetBarcodeFormatsFilter_Ljava_util_List_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetBarcodeFormatsFilter (IList<BarcodeFormat> barcodeFormats);
		
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetCameraModule (CameraModule cameraModule);
		
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetCameraOrientationMode (CameraOrientationMode cameraOrientationMode);
		
		/// <summary>
		/// Signature "(F)V" passes a 32-bit float; the Java side defines what range is accepted.
		/// </summary>
		[Register ("setCameraZoomFactor", "(F)V", "GetSetCameraZoomFactor_FHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetCameraZoomFactor (float zoomFactor);
		
		/// <summary>
		/// Passes a ZoomRange object rather than two numbers, so bounds travel together in one Java
		/// instance.
		/// </summary>
		[Register ("setCameraZoomRange", "(Lio/lorvovo/sdk/camera/ZoomRange;)V", "GetSetCameraZoomRange_Lio_lorvovo_sdk_camera_ZoomRange_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetCameraZoomRange (ZoomRange zoomRange);
		
		[Register ("setEngineMode", "(Lio/lorvovo/sdk/barcode/entity/EngineMode;)V", "GetSetEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetEngineMode (EngineMode engineMode);
		
		/// <summary>
		/// "(Z)V" marks a plain Java boolean.
		/// </summary>
		[Register ("setGs1DecodingEnabled", "(Z)V", "GetSetGs1DecodingEnabled_ZHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetGs1DecodingEnabled (bool gs1DecodingEnabled);
		
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_barcode_IBarcodeCameraView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetListener (IBarcodeCameraViewListener listener);
		
		/// <summary>
		/// "(I)V" passes a 32-bit int; this and SetMinimumTextLength are separate calls, so the
		/// Java side alone relates the two limits.
		/// </summary>
		[Register ("setMaximumTextLength", "(I)V", "GetSetMaximumTextLength_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetMaximumTextLength (int maximumTextLength);
		
		[Register ("setMinimum1DQuietZoneSize", "(I)V", "GetSetMinimum1DQuietZoneSize_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetMinimum1DQuietZoneSize (int minimum1DQuietZoneSize);
		
		[Register ("setMinimumTextLength", "(I)V", "GetSetMinimumTextLength_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetMinimumTextLength (int minimumTextLength);
		
		/// <summary>
		/// Takes a raw Java EnumSet with no element type in the managed signature, so the compiler
		/// cannot check which enum the set holds.
		/// </summary>
		[Register ("setMsiPlesseyChecksumAlgorithms", "(Ljava/util/EnumSet;)V", "GetSetMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetMsiPlesseyChecksumAlgorithms (EnumSet msiPlesseyChecksumAlgorithms);
		
		/// <summary>
		/// "(J)V" passes a 64-bit long, which matches the parameter name's millisecond unit without
		/// narrowing.
		/// </summary>
		[Register ("setSuccessfulDetectionInterval", "(J)V", "GetSetSuccessfulDetectionInterval_JHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetSuccessfulDetectionInterval (long detectionIntervalInMs);
	}

	/// <summary>
	/// Callback contract for the camera view; each method's connector names a static handler on
	/// IBarcodeCameraViewListenerInvoker used to dispatch Java calls to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker")]
	public interface IBarcodeCameraViewListener : IJavaObject, IDisposable, IJavaPeerable {
		
		
		/// <summary>
		/// Hands over a FrameHandlerResult object rather than a decoded barcode list, so the
		/// implementer unpacks the result itself.
		/// </summary>
		[Register ("barcodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetBarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void BarcodeScanned (FrameHandlerResult result);
		
		[Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void CameraPermissionDenied ();
		
		[Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void CameraPermissionGranted ();
		
		[Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void OnActivateCameraPermission ();
		
		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void OnCameraOpened ();
		
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void OnCancelClicked ();
		
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void OnFlashClicked ();
		
		/// <summary>
		/// Signature "([BI)V" delivers a Java byte array plus an int orientation, converted to a
		/// managed byte[] at the boundary.
		/// </summary>
		[Register ("pageSnapped", "([BI)V", "GetPageSnapped_arrayBIHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void PageSnapped (byte[] image, int imageOrientation);
		
		/// <summary>
		/// Though on the listener, this is a setter taking "(I)V", an int whose name gives the unit
		/// as seconds.
		/// </summary>
		[Register ("setAutoCancelTimeout", "(I)V", "GetSetAutoCancelTimeout_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void SetAutoCancelTimeout (int timeoutInSeconds);
		
		/// <summary>
		/// Also a setter on the listener, taking a single Java boolean.
		/// </summary>
		[Register ("setAutoStopOnSuccess", "(Z)V", "GetSetAutoStopOnSuccess_ZHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewListenerInvoker, Lorvovo.Barcode.UI")]
		void SetAutoStopOnSuccess (bool enabled);
	}
}
