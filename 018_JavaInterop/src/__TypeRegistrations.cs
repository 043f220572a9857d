/*
 * Maps Java class names in two packages to .NET types. Each package keeps its own string array,
 * built on first use, where each entry pairs a slash-separated Java name with a managed type name
 * after a colon; the array and the requested name are then passed to Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal partial class __TypeRegistrations {

		static string [] package_io_lorvovo_sdk_businesscard_mappings;
		static string [] package_io_lorvovo_sdk_process_mappings;

		static Type lookup_io_lorvovo_sdk_businesscard_package (string klass)
		{
			// The array is built only while the field is null, so later calls reuse it.
			if (package_io_lorvovo_sdk_businesscard_mappings == null) {
				package_io_lorvovo_sdk_businesscard_mappings = new string [] {
						"io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$BusinessCardProcessingResult:IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult",
						"io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$DefaultImpls:IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorDefaultImpls"
				};
			}

			return Lookup (package_io_lorvovo_sdk_businesscard_mappings, klass);
		}

		static Type lookup_io_lorvovo_sdk_process_package (string klass)
		{
			// Same lazy setup, but this package has a single entry.
			if (package_io_lorvovo_sdk_process_mappings == null) {
				package_io_lorvovo_sdk_process_mappings = new string [] {
						"io/lorvovo/sdk/process/PDFRenderer$DefaultImpls:IO.Lorvovo.Sdk.Process.PDFRendererDefaultImpls"
				};
			}

			return Lookup (package_io_lorvovo_sdk_process_mappings, klass);
		}
	}
}
