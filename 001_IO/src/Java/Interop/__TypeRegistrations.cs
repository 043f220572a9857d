using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Maps Java class names in this package to managed type names for the classes that need an
	/// explicit entry.
	/// </summary>
	internal class __TypeRegistrations {

		static string[] package_io_lorvovo_sdk_ui_view_licenseplate_mappings;
		public static void RegisterPackages ()
		{
			// Registers the package prefix. Classes under it are then resolved through the lookup
			// below.
			TypeManager.RegisterPackages(
				new string[]{
					 "io/lorvovo/sdk/ui/view/licenseplate",
				}, new Converter<string, Type>[] {
					lookup_io_lorvovo_sdk_ui_view_licenseplate_package,
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedTypeForJavaType = TypeManager.LookupTypeMapping(mappings, javaType);
			// A class missing from the table yields null instead of throwing.
			if (managedTypeForJavaType == null)
				return null;
			return Type.GetType (managedTypeForJavaType);
		}

		static Type lookup_io_lorvovo_sdk_ui_view_licenseplate_package (string klass)
		{
			// The table is built on the first lookup and then reused. Each entry has the form
			// "java/Name:Managed.Name".
			if (package_io_lorvovo_sdk_ui_view_licenseplate_mappings == null) {
				// Managed-to-Java mapping
				package_io_lorvovo_sdk_ui_view_licenseplate_mappings = new string[] {
					"io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$Listener$Companion:IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerViewListenerCompanion",
					"io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$State:IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerViewState",
					"io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateScannerView$State$Companion:IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerViewState/Companion",
				};
			}
			return Lookup (package_io_lorvovo_sdk_ui_view_licenseplate_mappings, klass);
		}
	}
}
