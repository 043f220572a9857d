using System;
using Android.Runtime;

namespace IO.Lorvovo.Hicscanner {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']"
	[global::Android.Runtime.Register ("io/lorvovo/hicscanner/HealthInsuranceCardValidationType", DoNotGenerateAcw=true)]
	public sealed class HealthInsuranceCardValidationType : global::Java.Lang.Enum {

		internal HealthInsuranceCardValidationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
