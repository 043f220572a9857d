/*
 * Product list adapter that keeps the base row reuse. A tap on a row goes to the click action with
 * that row's current product.
 */
using System;
using Android.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class SelectableAccountAdapter : AccountAdapterBase, View.IOnClickListener
{
    private readonly Action<OpenBankProduct> _onClickAction;

    public SelectableAccountAdapter(Activity context, OpenBankProduct[] products, Action<OpenBankProduct> onClickAction, bool isAccount = true) : base(context, products, isAccount)
    {
        this._onClickAction = onClickAction;
    }

    private readonly System.Collections.Generic.Dictionary<View, OpenBankProduct> _rowProducts = new System.Collections.Generic.Dictionary<View, OpenBankProduct>();

    protected override View GetViewState(View pConvertView, OpenBankProduct product)
    {
        View row = base.GetViewState(pConvertView, product);
        // A recycled row is mapped again here, so it reports the product of its latest position; a
        // row moved from position 0 to position 5 reports product 5.
        _rowProducts[row] = product;
        row.SetOnClickListener(this);
        return row;
    }

    public void OnClick(View v)
    {
        this._onClickAction?.Invoke(_rowProducts[v]);
    }
}
