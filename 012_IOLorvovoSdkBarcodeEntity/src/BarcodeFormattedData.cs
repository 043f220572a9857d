using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='BarcodeFormattedData']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/BarcodeFormattedData", DoNotGenerateAcw=true)]
	public class BarcodeFormattedData : global::Java.Lang.Object {

		protected BarcodeFormattedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
