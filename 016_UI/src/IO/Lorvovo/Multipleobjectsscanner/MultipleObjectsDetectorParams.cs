using System;
using Android.Runtime;

namespace IO.Lorvovo.Multipleobjectsscanner {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetectorParams']"
	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetectorParams", DoNotGenerateAcw=true)]
	public sealed class MultipleObjectsDetectorParams : global::Java.Lang.Object {

		internal MultipleObjectsDetectorParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
