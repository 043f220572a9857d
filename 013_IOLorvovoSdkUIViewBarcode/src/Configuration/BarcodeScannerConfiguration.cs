using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration", DoNotGenerateAcw=true)]
	public class BarcodeScannerConfiguration : global::Java.Lang.Object {

		protected BarcodeScannerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
