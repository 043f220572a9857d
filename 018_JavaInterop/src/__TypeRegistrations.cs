using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Entries read "java/Name:Managed.Name", with a '$' separating nested Java classes.
		/// </summary>
		static string [] package_io_lorvovo_sdk_businesscard_mappings;
		static string [] package_io_lorvovo_sdk_process_mappings;

		public static void RegisterPackages ()
		{
			// Package names and converters pair by index, so both arrays must keep the same order.
			TypeManager.RegisterPackages (
				new[]{"io/lorvovo/sdk/businesscard", "io/lorvovo/sdk/process"},
				new[]{new Converter<string, Type>(lookup_io_lorvovo_sdk_businesscard_package), new Converter<string, Type>(lookup_io_lorvovo_sdk_process_package)}
			);
		}

		/// <summary>
		/// Returns null when the Java name has no entry or the managed type name fails to resolve.
		/// The runtime then falls back to other registrations.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_io_lorvovo_sdk_businesscard_package (string klass)
		{
			if (package_io_lorvovo_sdk_businesscard_mappings == null) {
				// Built on first lookup, not at type init. If two threads race, each may assign an
				// identical array, so the race is harmless.
				package_io_lorvovo_sdk_businesscard_mappings = new string [] {
						"io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$BusinessCardProcessingResult:IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult",
						"io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$DefaultImpls:IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorDefaultImpls"
				};
			}

			return Lookup (package_io_lorvovo_sdk_businesscard_mappings, klass);
		}

		static Type lookup_io_lorvovo_sdk_process_package (string klass)
		{
			if (package_io_lorvovo_sdk_process_mappings == null) {
				package_io_lorvovo_sdk_process_mappings = new string [] {
						"io/lorvovo/sdk/process/PDFRenderer$DefaultImpls:IO.Lorvovo.Sdk.Process.PDFRendererDefaultImpls"
				};
			}

			return Lookup (package_io_lorvovo_sdk_process_mappings, klass);
		}
	}
}
