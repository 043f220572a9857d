using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Blob {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.blob']/class[@name='BlobManager']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/blob/BlobManager", DoNotGenerateAcw=true)]
	public class BlobManager : global::Java.Lang.Object {

		protected BlobManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
