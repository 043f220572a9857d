using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/ResultPoint", DoNotGenerateAcw=true)]
	public sealed class ResultPoint : global::Java.Lang.Object {

		internal ResultPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
