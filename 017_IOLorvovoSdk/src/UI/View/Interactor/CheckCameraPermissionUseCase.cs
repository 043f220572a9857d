using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Interactor {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='CheckCameraPermissionUseCase']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase", DoNotGenerateAcw=true)]
	public sealed class CheckCameraPermissionUseCase : global::Java.Lang.Object {

		internal CheckCameraPermissionUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
