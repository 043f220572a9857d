using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Dcscanner {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']"
	[Register ("io/lorvovo/sdk/dcscanner/DCScanner", "", "IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker")]
	public interface IDCScanner : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[Register ("detectAndRecognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetDetectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, IO.Lorvovo.Sdk")]
		global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo DetectAndRecognizeDCBitmap (global::Android.Graphics.Bitmap image, int orientation);

		[Register ("detectAndRecognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetDetectAndRecognizeDCJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, IO.Lorvovo.Sdk")]
		global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo DetectAndRecognizeDCJPEG (byte[] image, int width, int height, int orientation);

		[Register ("recognizeDC", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetRecognizeDC_arrayBIIIHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, IO.Lorvovo.Sdk")]
		global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDC (byte[] nv21, int width, int height, int orientation);

		[Register ("recognizeDCBGR", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetRecognizeDCBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, IO.Lorvovo.Sdk")]
		global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCBGR (byte[] bgr, int width, int height, int orientation);

		[Register ("recognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetRecognizeDCBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, IO.Lorvovo.Sdk")]
		global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCBitmap (global::Android.Graphics.Bitmap image, int orientation);

		[Register ("recognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetRecognizeDCJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, IO.Lorvovo.Sdk")]
		global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCJPEG (byte[] image, int width, int height, int orientation);
	}
}
