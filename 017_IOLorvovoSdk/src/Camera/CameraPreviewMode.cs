using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='CameraPreviewMode']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/CameraPreviewMode", DoNotGenerateAcw=true)]
	public sealed class CameraPreviewMode : global::Java.Lang.Enum {

		internal CameraPreviewMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
