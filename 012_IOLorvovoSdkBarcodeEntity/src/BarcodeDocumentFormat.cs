using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeDocumentFormat']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/BarcodeDocumentFormat", DoNotGenerateAcw=true)]
	public sealed class BarcodeDocumentFormat : global::Java.Lang.Enum {

		internal BarcodeDocumentFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
