using System;
using System.Collections.Generic;

internal sealed partial class DialogChain : IFeedbackDialogStack
{
    private AppRouter router;
    private MessageDialogFragment feedbackDialog;
    private List<FeedbackDialogFragment> dialogs = new List<FeedbackDialogFragment>();

    /// <summary>
    /// Creates a <see cref="DialogChain" />.
    /// </summary>
    /// <param name="appRouter">The <see cref="AppRouter"/>.</param>
    public DialogChain(AppRouter appRouter)
    {
        router = appRouter;
    }

    /// <summary>
    /// Adds a <see cref="FeedbackDialogFragment"/> to the dialog chain.
    /// </summary>
    /// <param name="entry">The <see cref="ControllerWrapper" /> to be stacked.</param>
    public void Add(ControllerWrapper entry) => dialogs.Add(entry);

    private Android.Support.V4.App.FragmentManager Manager => lu.telvevel.snetmobile.smobile.CurrentActivity.SupportFragmentManager;

    /// <summary>
    /// Shows a feedback message in place of the one shown before.
    /// </summary>
    public void FeedbackPush(MessageDialogFragment alert)
    {
        KillFeedback();
        feedbackDialog = alert;
        alert.Show(Manager, alert.ToString());
    }

    /// <summary>
    /// Peeks the dialog chain.
    /// </summary>
    /// <returns>Null, if the chain is empty, otherwise the last <see cref="FeedbackDialogFragment"/>.</returns>
    public FeedbackDialogFragment DialogPeek()
    {
        if (dialogs.Count == 0)
            return null;

        return dialogs[dialogs.Count - 1];
    }

    /// <summary>
    /// Gets a value indicating whether the feedback dialog is visible.
    /// </summary>
    /// <value><c>true</c> if the feedback dialog is open or <c>false</c> otherwise.</value>
    public bool IsFeedbackOpen
    {
        get
        {
            bool isMissing;
            if (feedbackDialog != null)
            {
                isMissing = false;
            }
            else
            {
                isMissing = true;
            }

            // The short-circuit keeps IsVisible from being read on a null dialog.
            return isMissing == false && feedbackDialog.IsVisible;
        }
    }

    /// <summary>
    /// Dismisses the feedback dialog if it is open.
    /// </summary>
    public void KillFeedback()
    {
        do
        {
            do
            {
                // Leaving early skips dismissal when the dialog is hidden or already being
                // removed, so it is never dismissed twice.
                if (IsFeedbackOpen == false)
                    break;
                if (feedbackDialog.IsRemoving)
                    break;

                // Dismissal allows state loss so it can run after the activity state has been
                // saved.
                feedbackDialog.DismissAllowingStateLoss();
            }
            while (false);
        }
        while (false);
    }

    /// <summary>
    /// Pushes the view of a <see cref="BasePresenter"/> onto the dialog chain.
    /// </summary>
    /// <param name="pC">The <see cref="BasePresenter" />.</param>
    public bool DialogPush(BasePresenter pC) => DialogPopover(pC.GetVC() as ControllerWrapper);

    /// <summary>
    /// Pushes a <see cref="FeedbackDialogFragment"/> into the dialog chain and shows it.
    /// </summary>
    /// <param name="dialog">The <see cref="FeedbackDialogFragment" />.</param>
    /// <returns><c>false</c> if the dialog is already added, otherwise <c>true</c>.</returns>
    public bool DialogPopover(FeedbackDialogFragment dialog)
    {
        // An already added dialog is neither re-added nor shown again.
        if (dialog.IsAdded)
            return false;

        // The list holds each dialog at most once.
        if (dialogs.Contains(dialog) == false)
            dialogs.Add(dialog);

        // While a restore is pending, the plain Show is used instead of the committing variant.
        if (router.IsPendingRestore == false)
            dialog.ShowAndCommit(Manager, dialog.ToString());
        else dialog.Show(Manager, dialog.ToString());

        return true;
    }

    /// <summary>
    /// Dismisses a <see cref="FeedbackDialogFragment"/> and removes it from the dialog chain.
    /// </summary>
    /// <param name="dialog">The <see cref="FeedbackDialogFragment" />.</param>
    public bool DialogDismiss(FeedbackDialogFragment dialog)
    {
        int count = dialogs.Count;

        // The dialog is dismissed even when it is not in the chain.
        if (count > 0 && dialogs.Contains(dialog))
            dialogs.Remove(dialog);

        dialog.DismissAllowingStateLoss();

        return true;
    }

    /// <summary>
    /// Dismisses all <see cref="FeedbackDialogFragment"/> and clears the dialog chain.
    /// </summary>
    public void ClearDialogChain()
    {
        if (dialogs.Count == 0)
            return;

        // Each dialog is dismissed before the list is cleared; null entries are skipped.
        dialogs.ForEach(dialog => {
            dialog?.DismissAllowingStateLoss();
        });
        dialogs.Clear();
    }
}
