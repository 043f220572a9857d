using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.utils']/class[@name='CrossViewStatePresenter']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/utils/CrossViewStatePresenter", DoNotGenerateAcw=true)]
	public abstract class CrossViewStatePresenter : global::Java.Lang.Object {

		protected CrossViewStatePresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
