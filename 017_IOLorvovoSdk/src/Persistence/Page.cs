using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='Page']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/Page", DoNotGenerateAcw=true)]
	public class Page : global::Java.Lang.Object {

		protected Page (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
