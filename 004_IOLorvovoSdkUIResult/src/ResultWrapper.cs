using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Result {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.result']/class[@name='ResultWrapper']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/result/ResultWrapper", DoNotGenerateAcw=true)]
	public sealed class ResultWrapper : global::Java.Lang.Object {

		internal ResultWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
