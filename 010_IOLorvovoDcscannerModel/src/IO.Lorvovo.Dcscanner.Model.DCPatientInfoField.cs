using System;
using Android.Runtime;

namespace IO.Lorvovo.Dcscanner.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DCPatientInfoField", DoNotGenerateAcw=true)]
	public sealed class DCPatientInfoField : global::Java.Lang.Object {

		internal DCPatientInfoField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
