using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Genericdocument {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']"
	[Register ("io/lorvovo/sdk/genericdocument/GenericDocumentRecognizer", "", "")]
	public interface IGenericDocumentRecognizer : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
