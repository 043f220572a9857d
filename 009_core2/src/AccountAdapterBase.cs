/*
 * List adapter over an array of products, where GetView hands each position's product to the
 * overridable GetViewState. The base version reuses a recycled row or else inflates an
 * OpenBankProductView. That view's Inflate call tags the row, so the next recycle recognizes it.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal class AccountAdapterBase : BaseAdapter
{
    protected readonly Activity activity;

    private OpenBankProduct[] _datasource;
    protected bool showBalance;

    protected OpenBankProduct[] Products {
        get {
            return _datasource;
        }
        set {
            _datasource = value;
        }
    }

    public AccountAdapterBase(Activity pActivity, OpenBankProduct[] pProducts, bool pShowBalance)
    {
        activity = pActivity;
        Products = pProducts;
        showBalance = pShowBalance;
    }

    protected virtual View GetViewState(View pConvertView, OpenBankProduct product)
    {
        // A recycled row counts as reusable only if its Tag is an OpenBankProductView, and such a
        // row is returned as it is.
        var existingState = pConvertView != null ? pConvertView.Tag : null;

        if (existingState is OpenBankProductView)
        {
            return pConvertView;
        }
        return new OpenBankProductView(activity.LayoutInflater, product, showBalance).Inflate();
    }

    public override int Count {
        get {
            // A null array makes the list empty rather than throwing.
            if (Products == null) {
                return 0;
            }

            return Products.Length;
        }
    }

    public override Java.Lang.Object GetItem(int position)
    {
        return null;
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        return GetViewState(convertView, Products[position]);
    }

    public override long GetItemId(int position)
    {
        return position;
    }
}
