using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Hicscanner
{
	/// <summary>
	/// The managed-to-Java half of the invoker: each interface method calls the Java method of the
	/// wrapped object through a method ID looked up on first use.
	/// </summary>
	internal partial class IHealthInsuranceCardScannerInvoker
	{
		IntPtr class_ref {
			get { return java_class_ref; }
		}

		IntPtr id_detectAndRecognize_arrayBIII;
		public global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognize (byte[] image, int width, int height, int orientation)
		{
			return CallRecognition (ref id_detectAndRecognize_arrayBIII, "detectAndRecognize", image, width, height, orientation, null);
		}

		IntPtr id_detectAndRecognizeJPEG_arrayBIII;
		public global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeJPEG (byte[] image, int width, int height, int orientation)
		{
			return CallRecognition (ref id_detectAndRecognizeJPEG_arrayBIII, "detectAndRecognizeJPEG", image, width, height, orientation, null);
		}

		IntPtr id_detectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_;
		public global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeWithFinderOverlay (byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
		{
			return CallRecognition (ref id_detectAndRecognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_, "detectAndRecognizeWithFinderOverlay", image, width, height, orientation, finderRect);
		}

		IntPtr id_recognize_arrayBIII;
		public global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult Recognize (byte[] image, int width, int height, int orientation)
		{
			return CallRecognition (ref id_recognize_arrayBIII, "recognize", image, width, height, orientation, null);
		}

		IntPtr id_recognizeJPEG_arrayBIII;
		public global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeJPEG (byte[] image, int width, int height, int orientation)
		{
			return CallRecognition (ref id_recognizeJPEG_arrayBIII, "recognizeJPEG", image, width, height, orientation, null);
		}

		IntPtr id_recognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_;
		public global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeWithFinderOverlay (byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
		{
			return CallRecognition (ref id_recognizeWithFinderOverlay_arrayBIIILandroid_graphics_Rect_, "recognizeWithFinderOverlay", image, width, height, orientation, finderRect);
		}

		IntPtr id_detectAndRecognizeBitmap_Landroid_graphics_Bitmap_I;
		public global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			return CallRecognition (ref id_detectAndRecognizeBitmap_Landroid_graphics_Bitmap_I, "detectAndRecognizeBitmap", image, orientation);
		}

		IntPtr id_recognizeBitmap_Landroid_graphics_Bitmap_I;
		public global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			return CallRecognition (ref id_recognizeBitmap_Landroid_graphics_Bitmap_I, "recognizeBitmap", image, orientation);
		}

		IntPtr id_reinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_;
		public void ReinitWithValidationType (global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType validationType)
		{
			CallWithValidationType (ref id_reinitWithValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_, "reinitWithValidationType", validationType);
		}

		IntPtr id_setValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_;
		public void SetValidationType (global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType validationType)
		{
			CallWithValidationType (ref id_setValidationType_Lio_lorvovo_hicscanner_HealthInsuranceCardValidationType_, "setValidationType", validationType);
		}

		/// <summary>
		/// Byte[] variants: the image goes to Java as a new array, and whatever Java wrote into it
		/// is copied back before the local reference is deleted. A null finderRect selects the
		/// signature without the rectangle.
		/// </summary>
		unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult CallRecognition (ref IntPtr id, string name, byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, name.EndsWith ("WithFinderOverlay") ? "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;" : "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;");
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_image);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				__args [3] = new JValue (orientation);
				__args [4] = new JValue (finderRect);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null)
					JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult CallRecognition (ref IntPtr id, string name, global::Android.Graphics.Bitmap image, int orientation)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (image);
			__args [1] = new JValue (orientation);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id, __args), JniHandleOwnership.TransferLocalRef);
		}

		unsafe void CallWithValidationType (ref IntPtr id, string name, global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType validationType)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, "(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (validationType);
			JNIEnv.CallVoidMethod (Handle, id, __args);
		}
	}
}
