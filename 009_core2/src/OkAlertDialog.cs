/*
 * Alert dialog with one button that calls the OK callback, and touching outside it cancels it. The
 * layout's plain text view is hidden, and the title argument labels the button instead of heading
 * the dialog.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;

internal class OkAlertDialog : MessageDialogFragment
{
    /// <summary>
    /// The title labels the single button.
    /// </summary>
    internal OkAlertDialog(bool useAlertStyle, string title, string message, Action okCallback) : base(useAlertStyle, message, okCallback, true)
    {
        // The setter is private, so this constructor is where the label is set.
        ButtonText = title;
    }

    internal override int Layout { get => Resource.Layout.ok_alert_dialog; }
    internal override bool CancelOnTouchOutside { get => true; }

    public override void PrepareAlert(View root)
    {
        // Hiding this view leaves the button as the only text PrepareAlert fills in.
        root.FindViewById<TextView>(Resource.Id.ok_alert_dialog_text_view).Visibility = ViewStates.Gone;

        TextView ConsentExpiryBtn = root.FindViewById<TextView>(Resource.Id.consent_expiry_btn);

        ConsentExpiryBtn.Text = ButtonText;

        // The handler is attached here, so the button works only after PrepareAlert has run on the
        // root view.
        ConsentExpiryBtn.Click += ButtonClick;
    }       

    /// <summary>
    /// Cancelling just dismisses the dialog and does not call the OK callback.
    /// </summary>
    protected override void Cancel()
    {
        Dismiss (null);
    }

    private void ButtonClick(object sender, EventArgs e)
    {
        OnOkClicked();
    }

    private string buttonText;
    /// <summary>
    /// Subclasses may override the getter, but only this class can set the value.
    /// </summary>
    public virtual string ButtonText { get => buttonText; private set => buttonText = value; }
}
