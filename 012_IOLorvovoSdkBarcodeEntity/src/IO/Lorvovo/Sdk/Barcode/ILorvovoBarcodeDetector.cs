using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']"
	[Register ("io/lorvovo/sdk/barcode/LorvovoBarcodeDetector", "", "")]
	public interface ILorvovoBarcodeDetector : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
