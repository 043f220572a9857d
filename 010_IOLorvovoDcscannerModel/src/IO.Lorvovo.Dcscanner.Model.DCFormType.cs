using System;
using Android.Runtime;

namespace IO.Lorvovo.Dcscanner.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCFormType']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DCFormType", DoNotGenerateAcw=true)]
	public sealed class DCFormType : global::Java.Lang.Enum {

		internal DCFormType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
