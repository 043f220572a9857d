using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeFormat']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/BarcodeFormat", DoNotGenerateAcw=true)]
	public sealed class BarcodeFormat : global::Java.Lang.Enum {

		internal BarcodeFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
