/*
 * Transaction edit screen that leaves all behaviour to CategorisedTransactionBase. It adds only
 * its own layout and the mail-request callback, and passes every other argument straight to the
 * base.
 */
using System;
using core2;

[PrimaryLayout(0, 90, 50, 0)]
[SecondaryLayout(0, 90, 0, 0)]
internal class TransactionEditView : CategorisedTransactionBase
{
    protected override int Layout => Resource.Layout.transaction_edit_view;

    public TransactionEditView(
        Action<bool> onToggle,
        Action onClose,
        Func<bool> canEdit,
        Action<TransactionMail> onMailRequested,
        Action<ID> onDetailsRequested,
        Action<ID, DateTime, PFMCategoryEnum> onCategoryChanged,
        Action<ID, DateTime, bool, bool> onFlagChanged,
        PFMCategorisedTransaction transaction,
        bool isEditable,
        DateTime date,
        int mode = 0)
        : base(onToggle, onClose, canEdit, onDetailsRequested, onCategoryChanged, onFlagChanged, transaction, isEditable, date, mode)
    {
        // Set here because the base constructor does not take it; the value may be null.
        OnMailRequested = onMailRequested;
    }
}
