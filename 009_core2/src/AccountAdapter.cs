/*
 * Builds a fresh row view for every product and sends a tap on any row to the click action with
 * that row's product. GetViewState records each row and its product in _rowProducts, and OnClick
 * reads the pair back.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class AccountAdapter : AccountAdapterBase, View.IOnClickListener
{
    private readonly Action<OpenBankProduct> _onClickAction;
    private readonly Dictionary<View, OpenBankProduct> _rowProducts = new Dictionary<View, OpenBankProduct>();

    public AccountAdapter(Activity pActivity, OpenBankProduct[] pProducts, Action<OpenBankProduct> pOnClickAction, bool pShowBalance) : base(pActivity, pProducts, pShowBalance)
    {
        _onClickAction = pOnClickAction;
    }

    protected override View GetViewState(View pConvertView, OpenBankProduct product)
    {
        var item = new OpenBankProductRowView(activity.LayoutInflater, product, showBalance);

        pConvertView = item.Inflate();
        item.ItemView.SetOnClickListener(this);
        _rowProducts[item.ItemView] = product;
        return pConvertView;
    }

    public void OnClick(View v)
    {
        // Nothing happens when no action was given.
        _onClickAction?.Invoke(_rowProducts[v]);
    }
}
