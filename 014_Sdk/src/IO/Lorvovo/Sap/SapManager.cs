using System;
using Android.Runtime;

namespace IO.Lorvovo.Sap {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sap']/class[@name='SapManager']"
	[global::Android.Runtime.Register ("io/lorvovo/sap/SapManager", DoNotGenerateAcw=true)]
	public sealed class SapManager : global::Java.Lang.Object {

		internal SapManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
