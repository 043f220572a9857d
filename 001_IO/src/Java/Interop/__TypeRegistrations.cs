/*
 * Resolves Java class names in this package to managed types.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	internal partial class __TypeRegistrations {

		/// <summary>
		/// Filled on the first lookup and reused after that. Each entry pairs a Java class path
		/// with a managed type name, separated by ":".
		/// </summary>
		static string[] package_io_lorvovo_sdk_ui_view_licenseplate_mappings;

		/// <summary>
		/// Builds the table if it is still null, then hands it and the requested Java class name to
		/// Lookup. In managed names, "/" marks a nested type, as in the State/Companion entry.
		/// </summary>
		static Type lookup_io_lorvovo_sdk_ui_view_licenseplate_package (string klass)
		{
			if (package_io_lorvovo_sdk_ui_view_licenseplate_mappings == null) {
				// Managed-to-Java mapping
				package_io_lorvovo_sdk_ui_view_licenseplate_mappings = new string[] {
					"io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$Listener$Companion:IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerViewListenerCompanion",
					"io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$State:IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerViewState",
					"io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$State$Companion:IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerViewState/Companion",
				};
			}
			// Lookup searches the three entries for klass. A State entry maps the Java $State
			// class to LicensePlateScannerViewState.
			return Lookup (package_io_lorvovo_sdk_ui_view_licenseplate_mappings, klass);
		}
	}
}
