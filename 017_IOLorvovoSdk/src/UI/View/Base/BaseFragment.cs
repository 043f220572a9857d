using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseFragment']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseFragment", DoNotGenerateAcw=true)]
	public abstract class BaseFragment : global::Android.Support.V4.App.Fragment {

		protected BaseFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
