/*
 * Shows a run of messages from an iterator in one dialog. Dismissing or cancelling advances the
 * iterator and shows the next message, and the dialog closes through the base class only when
 * HasNext reports false after the move.
 */
using System;

using Android.Content;

internal sealed class MessageDialog : MessageDialogFragment
{
    private IMessageIterator messages;

    internal MessageDialog(bool useAlertStyle, IMessageIterator messages, Action dismissCallback, bool isCancelable) : base(useAlertStyle, messages.Message, dismissCallback, isCancelable)
    {
        this.messages = messages;
    }

    public override void Dismiss(Action cb)
    {
        if (!this.ShowNextMessage())
        {
            base.Dismiss(cb);
        }
    }

    public override void OnCancel(IDialogInterface dialog)
    {
        if (!this.ShowNextMessage())
        {
            base.OnCancel(dialog);
        }
    }

    private bool ShowNextMessage()
    {
        // The iterator advances before the check. In alert style, each newly shown message gets
        // its own auto-dismiss.
        this.messages.MoveToNext();

        if (!this.messages.HasNext())
        {
            return false;
        }

        this.SetMessage(this.messages.Message);

        if (this.UseAlertStyle)
        {
            this.ScheduleAutoDismiss();
        }

        return true;
    }
}
