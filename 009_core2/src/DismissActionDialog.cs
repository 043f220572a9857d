/*
 * Wraps an InfoModel in a dialog that takes its subtitle from the picker instruction when the
 * dialog is created. It runs an optional callback when the dialog is dismissed.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using core2;

internal sealed class DismissActionDialog : TypedControllerWrapper<InfoModel>, IAccountPickerListener, IAccountPickerArgs, IViewPresenter
{
    /// <summary>
    /// Stays null when the constructor without a callback is used, and OnDismiss then does only the
    /// base handling.
    /// </summary>
    private readonly Action onDismiss;

    public DismissActionDialog(bool pSuppressed = false, GravityAttribute pPlacement = null)
        : base(new InfoModel(false), TranslationExtensions.Translate(StringTable.GetString(73480), Dict.Main), false)
    {
        IsSuppressed = pSuppressed;
        placement = pPlacement;
    }
    /// <summary>
    /// Takes a different string-table title from the constructor without a callback.
    /// </summary>
    public DismissActionDialog(Action pOnDismiss, bool pSuppressed = false, GravityAttribute pPlacement = null)
        : base(new InfoModel(false), TranslationExtensions.Translate(StringTable.GetString(73569), Dict.Main), false)
    {
        IsSuppressed = pSuppressed;
        placement = pPlacement;
        onDismiss = pOnDismiss;
    }
    public override Dialog OnCreateDialog(Bundle savedInstanceState)
    {
        Subtitle = mPicker.GetInstruction();
        return base.OnCreateDialog(savedInstanceState);
    }
    public override void OnDismiss(IDialogInterface dialog)
    {
        // The callback runs before base.OnDismiss does its own handling.
        if (onDismiss != null)
        {
            onDismiss.Invoke();
        }
        base.OnDismiss(dialog);
    }
}
