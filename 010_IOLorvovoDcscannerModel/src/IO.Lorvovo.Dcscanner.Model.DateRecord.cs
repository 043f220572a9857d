using System;
using Android.Runtime;

namespace IO.Lorvovo.Dcscanner.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DateRecord", DoNotGenerateAcw=true)]
	public sealed class DateRecord : global::Java.Lang.Object {

		internal DateRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
