/*
 * Builds the app's alert dialogs and returns each as a MessageDialogFragment. Each factory method
 * picks a dialog class, passes its flags to the constructor, and then sets IsDismissed from the
 * caller's auto-dismiss flag in an object initializer. The confirm variants create ConfirmDialog.
 * In that dialog, the No button and a cancel both dismiss with the ko action.
 */
using Android.Content;
using Android.Support.V4.Content;
using Android.Text;
using core2;
using System;
using Android.Widget;

/// <summary>
/// Utility methods for creating alerts.
/// </summary>
internal partial class DialogFactory
{
	public static MessageDialogFragment CreateWithImages(bool pBlocked, string pCardNumberStr, Action pContinueCallback, bool pAllowCancel, bool pWithNotNow, SImages pIconDrawable)
	{
		// The alert is built through CreateAlert, and the images are set only after construction.
		var createAlert = CreateAlert(pBlocked, pCardNumberStr, pContinueCallback, pAllowCancel, pWithNotNow);
		createAlert.SetImages(pIconDrawable);
		return createAlert;
	}

	/// <summary>
	/// Builds the standard alert; a sticky alert cannot be cancelled.
	/// </summary>
	public static MessageDialogFragment CreateAlert(bool pBlocked, string pMessage, Action pContinueCallback, bool pSticky, bool pAllowAutoDismiss)
	{
		// A sticky alert is created with its cancel flag off, so pSticky true gives a dialog that
		// cannot be cancelled.
		return new MessageDialogFragment(pBlocked, pMessage, pContinueCallback, !pSticky)
		{
			IsDismissed = pAllowAutoDismiss
		};
	}

	public static MessageDialogFragment CreateCustom(
		bool pBlocked, IMessageIterator message, Action pContinueCallback, 
		bool mustAdvertiseForDomiciliationState, bool allowAutoDismiss)
	{
		// The cancel flag is the inverse of the domiciliation flag, so a dialog that must
		// advertise that state cannot be cancelled automatically.
		bool allowAutoCancel = !mustAdvertiseForDomiciliationState;

		var result = new MessageDialog(pBlocked, message, pContinueCallback, allowAutoCancel)
		{
			IsDismissed = allowAutoDismiss
		};
		return result;
	}

	/// <summary>
	/// Creates a prompting yes no dialog
	/// </summary>
	public static MessageDialogFragment CreateConfirm(string message, Action ok, Action ko, bool allowDismissThrough)
	{
		// The dialog is not blocked and can be cancelled. A cancel runs ko, the same as the No
		// button, and the button labels are the translated defaults.
		return new ConfirmDialog(message, ok, ko)
		{
			IsDismissed = allowDismissThrough
		};
	}

	public static MessageDialogFragment CreateForDomiciliation(IConfirmationDialog confirmation, bool pAllowAutoDismiss)
	{
		return new StepwiseConfirmDialog(confirmation) {IsDismissed = pAllowAutoDismiss};
	}

	public static MessageDialogFragment CreateOptions(bool pBlocked, string title, string message, Action pContinueCallback, bool pAllowAutoDismiss)
	{
		return new OkAlertDialog(pBlocked, title, message, pContinueCallback)
		{
			IsDismissed = pAllowAutoDismiss
		};
	}

	/// <summary>
	/// Creates a prompting yes no dialog with a custom title
	/// </summary>
	public static MessageDialogFragment CreateYesNo(string title, string message, string ButtonTextYes, Action ok, Action ko, bool pAllowAutoDismiss)
	{
		// The title is joined to the message with a newline. This button text replaces the default
		// Yes label and is shown upper-cased.
		return new ConfirmDialog(title, ButtonTextYes, message, ok, ko)
		{
			IsDismissed = pAllowAutoDismiss
		};
	}
}
