using System;
using Android.Runtime;

namespace IO.Lorvovo.Dcscanner.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DisabilityCertificateInfoBox']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DisabilityCertificateInfoBox", DoNotGenerateAcw=true)]
	public sealed class DisabilityCertificateInfoBox : global::Java.Lang.Object {

		internal DisabilityCertificateInfoBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
