using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeDetectorFrameHandler']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler", DoNotGenerateAcw=true)]
	public sealed class BarcodeDetectorFrameHandler : global::Java.Lang.Object {

		internal BarcodeDetectorFrameHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='BarcodeDetectorFrameHandler.ResultHandler']"
		[Register ("io/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler$ResultHandler", "", "")]
		public interface IResultHandler : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		}
	}
}
