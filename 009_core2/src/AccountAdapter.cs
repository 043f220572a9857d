using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Always inflates a new row and never reuses convertView, so each row gets its own click listener.
/// </summary>
internal sealed class AccountAdapter : AccountAdapterBase, View.IOnClickListener
{
    protected override View GetViewState(View pConvertView, OpenBankProduct product)
    {
        var item = new OpenBankProductRowView(activity.LayoutInflater, product, showBalance);

        pConvertView = item.Inflate();
        item.ItemView.SetOnClickListener(this);
        return pConvertView;
    }
}
