using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='CameraModule']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/CameraModule", DoNotGenerateAcw=true)]
	public sealed class CameraModule : global::Java.Lang.Enum {

		internal CameraModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
