/*
 * Transaction detail page that, on top of TransactionDetailScreen, keeps a category, a date and
 * callbacks for category, flag and check changes. The constructor records the starting category
 * from the transaction, PrepareView adds the flag checkbox to the base view, and NotifyChecked
 * reports that checkbox's state.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Android.Views;
using Android.Widget;

[PrimaryLayout(0, 90, 0, 0)]
[SecondaryLayout(0, 90, 0, 0)]
internal abstract partial class CategorisedTransactionBase : TransactionDetailScreen
{
    private System.Action<core2.ID, System.DateTime, core2.PFMCategoryEnum> onCategoryChanged;
    private System.Collections.Generic.List<core2.PFMCategoryEnum> categories;
    private CategoryPickerScreen2 categoryPicker;
    private Android.Widget.ImageView categoryImage;
    private Android.Widget.TextView categoryText;
    private core2.PFMCategoryEnum category;
    private System.DateTime transactionDate;
    private core2.PFMCategorisedTransaction categorisedTransaction;
    private System.Action<core2.ID, System.DateTime, System.Boolean, System.Boolean> onFlagsChanged;
    private System.Action<System.Boolean> onCheckedChanged;
    private Android.Widget.CheckBox flagCheckBox;

    protected CategorisedTransactionBase(System.Action<bool> onToggle, System.Action onClose, System.Func<bool> canEdit, System.Action<core2.ID> onDetailsRequested, System.Action<core2.ID, System.DateTime, core2.PFMCategoryEnum> onCategoryChanged, System.Action<core2.ID, System.DateTime, bool, bool> onFlagChanged, core2.PFMCategorisedTransaction transaction, bool isEditable, System.DateTime date, int mode = 0)
        : base(onClose, null, canEdit, null, onDetailsRequested, transaction, !isEditable, mode)
    {
        this.onCheckedChanged = onToggle;
        this.onCategoryChanged = onCategoryChanged;
        this.onFlagsChanged = onFlagChanged;
        this.categorisedTransaction = transaction;
        this.transactionDate = date;
        this.category = transaction.GetCategory();
    }

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        base.PrepareView(inflater, v);
        // NotifyChecked reads this checkbox, so it must not run before PrepareView.
        this.flagCheckBox = v.FindViewById<Android.Widget.CheckBox>(Resource.Id.transaction_flag);
    }

    protected void NotifyChecked()
    {
        this.onCheckedChanged(flagCheckBox.Checked);
        return;
    }

    /// <summary>
    /// Takes the category the user picked for the transaction.
    /// </summary>
    public void SetCategory(core2.PFMCategoryEnum pCategory)
    {
        // Only the stored field changes; no callback is raised here.
        this.category = pCategory;
    }

    public void ClearFlag()
    {
        this.categoryPicker.IsFlagged = false;
        return;
    }
}
