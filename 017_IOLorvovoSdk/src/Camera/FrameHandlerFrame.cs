using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='FrameHandler.Frame']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/FrameHandler$Frame", DoNotGenerateAcw=true)]
	public sealed class FrameHandlerFrame : global::Java.Lang.Object {

		internal FrameHandlerFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
