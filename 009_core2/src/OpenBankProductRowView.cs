/*
 * Row variant of the product view. After the base constructor picks its layout, credit cards and
 * current accounts switch to the row layouts, and other account types keep whatever the base set.
 */
using Android.Views;
using Android.Widget;
using core2;
using Android.Content;
using Android.Support.V7.Widget;

internal class OpenBankProductRowView : OpenBankProductView
{
    private View _item;
    public OpenBankProductRowView(LayoutInflater p_inflater, OpenBankProduct p_product, bool p_isAccount) : base(p_inflater, p_product, p_isAccount)
    {
        switch (p_product.accountType)
        {
            case AccountTypeEnum.CREDIT_CARD:
            {
                LayoutId = Resource.Layout.open_bank_product_row_view;
                break;
            }
            case AccountTypeEnum.CURRENT_ACCOUNT:
            {
                LayoutId = Resource.Layout.open_bank_product_row_view_2;
                break;
            }
        }
    }
}
