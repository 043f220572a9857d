/*
 * Chooses a layout by the product's account type and inflates it as a row tagged with this object.
 * Adapters read that tag to recognize rows they can reuse.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Extends Java.Lang.Object so an instance can be stored in View.Tag.
/// </summary>
internal class OpenBankProductView : Java.Lang.Object
{
    private View _rowView;
    private int _layoutRowId;

    public View ItemView {
        get {
            return _rowView;
        }
        private set {
            _rowView = value;
        }
    }
    public int LayoutId {
        get {
            return _layoutRowId;
        }
        protected set {
            _layoutRowId = value;
        }
    }
    private TextView label;
    private TextView identifier;

    private LayoutInflater inflater;

    private readonly bool _isAccount;
    
    public OpenBankProductView(LayoutInflater p_inflater, OpenBankProduct p_product, bool p_isAccount)
    {
        inflater = p_inflater;

        // Only credit cards and current accounts set a layout; any other type leaves LayoutId at
        // 0.
        switch (p_product.accountType)
        {
            case AccountTypeEnum.CREDIT_CARD:
            {
                LayoutId = Resource.Layout.open_bank_product_view;
                break;
            }
            case AccountTypeEnum.CURRENT_ACCOUNT:
            {
                LayoutId = Resource.Layout.open_bank_product_view_2;
                break;
            }
        }
        _isAccount = p_isAccount;
    }

    /// <summary>
    /// Builds the row from the chosen layout; the row's tag holds this view so it can be reused.
    /// </summary>
    public View Inflate()
    {
        // Inflated with no parent, so the row gets no layout params from a container.
        ItemView = inflater.Inflate(LayoutId, null);
        ItemView.Tag = this;
        return ItemView;
    }
}
