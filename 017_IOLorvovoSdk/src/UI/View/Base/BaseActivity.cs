using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseActivity", DoNotGenerateAcw=true)]
	public abstract class BaseActivity : global::Android.Support.V7.App.AppCompatActivity {

		protected BaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
