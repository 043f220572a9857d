using System;
using Android.Runtime;

namespace IO.Lorvovo.Barcodescanner.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.barcodescanner.model']/class[@name='BarCodeFormattedResult']"
	[global::Android.Runtime.Register ("io/lorvovo/barcodescanner/model/BarCodeFormattedResult", DoNotGenerateAcw=true)]
	public class BarCodeFormattedResult : global::Java.Lang.Object {

		protected BarCodeFormattedResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
