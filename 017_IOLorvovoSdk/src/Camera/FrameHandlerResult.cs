using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='FrameHandlerResult']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/FrameHandlerResult", DoNotGenerateAcw=true)]
	public class FrameHandlerResult : global::Java.Lang.Object {

		protected FrameHandlerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
