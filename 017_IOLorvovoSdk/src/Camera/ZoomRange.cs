using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/ZoomRange", DoNotGenerateAcw=true)]
	public sealed class ZoomRange : global::Java.Lang.Object {

		internal ZoomRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
