using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Genericdocument {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/class[@name='GenericDocumentRecognitionResult']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/genericdocument/GenericDocumentRecognitionResult", DoNotGenerateAcw=true)]
	public sealed class GenericDocumentRecognitionResult : global::Java.Lang.Object {

		internal GenericDocumentRecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
