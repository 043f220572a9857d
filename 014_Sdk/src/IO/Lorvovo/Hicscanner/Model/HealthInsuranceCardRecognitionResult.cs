using System;
using Android.Runtime;

namespace IO.Lorvovo.Hicscanner.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.hicscanner.model']/class[@name='HealthInsuranceCardRecognitionResult']"
	[global::Android.Runtime.Register ("io/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult", DoNotGenerateAcw=true)]
	public sealed class HealthInsuranceCardRecognitionResult : global::Java.Lang.Object {

		internal HealthInsuranceCardRecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
