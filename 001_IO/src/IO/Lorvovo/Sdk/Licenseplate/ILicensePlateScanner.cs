using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Licenseplate {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.licenseplate']/interface[@name='LicensePlateScanner']"
	[Register ("io/lorvovo/sdk/licenseplate/LicensePlateScanner", "", "")]
	public interface ILicensePlateScanner : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
