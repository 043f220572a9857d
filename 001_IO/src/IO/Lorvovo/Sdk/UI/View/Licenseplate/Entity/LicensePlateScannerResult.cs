using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.entity']/class[@name='LicensePlateScannerResult']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult", DoNotGenerateAcw=true)]
	public sealed class LicensePlateScannerResult : global::Java.Lang.Object {

		internal LicensePlateScannerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
