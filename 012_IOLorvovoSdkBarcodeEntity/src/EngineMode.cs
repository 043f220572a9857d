using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='EngineMode']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/EngineMode", DoNotGenerateAcw=true)]
	public sealed class EngineMode : global::Java.Lang.Enum {

		internal EngineMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
