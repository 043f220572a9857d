/*
 * Declares the .NET view of a Java callback interface that has two void methods, one taking a
 * LicensePlateScannerResult and one taking nothing. Each is bound to Java by its name and JNI
 * signature.
 */
using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog
{
	/// <summary>
	/// The third argument names the invoker class that wraps a Java object implementing this
	/// interface when that object reaches .NET code.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/dialog/LicensePlateConfirmationDialogInterface", "", "IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog.ILicensePlateConfirmationDialogInterfaceInvoker")]
	public interface ILicensePlateConfirmationDialogInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The L...; part of the signature names the Java class LicensePlateScannerResult in the
		/// entity package. The .NET parameter type must map to that class.
		/// </summary>
		[Register ("onLicensePlateConfirmed", "(Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;)V", "GetOnLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog.ILicensePlateConfirmationDialogInterfaceInvoker, Lorvovo.LicensePlate.UI")]
		void OnLicensePlateConfirmed (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult result);

		[Register ("onLicensePlateRejected", "()V", "GetOnLicensePlateRejectedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog.ILicensePlateConfirmationDialogInterfaceInvoker, Lorvovo.LicensePlate.UI")]
		void OnLicensePlateRejected ();

	}
}
