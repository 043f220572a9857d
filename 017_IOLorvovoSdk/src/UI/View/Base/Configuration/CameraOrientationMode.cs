using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Base.Configuration {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base.configuration']/class[@name='CameraOrientationMode']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode", DoNotGenerateAcw=true)]
	public sealed class CameraOrientationMode : global::Java.Lang.Enum {

		internal CameraOrientationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
