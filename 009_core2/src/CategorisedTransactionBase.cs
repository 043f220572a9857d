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

    /// <summary>
    /// The checked-state callback is called without a null check and must be set first.
    /// </summary>
    protected void NotifyChecked()
    {
        this.onCheckedChanged(((Android.Widget.CompoundButton)this.flagCheckBox).Checked);
        return;
    }

    public void ClearFlag()
    {
        this.categoryPicker.d = false;
        return;
    }
}
