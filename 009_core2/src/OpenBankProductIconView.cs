/*
 * Product view that also keeps whether to show an icon; the layout choice comes from
 * OpenBankProductView.
 */
using Android.Views;
using Android.Widget;
using core2;

internal class OpenBankProductIconView : OpenBankProductView
{
    private ImageView _imageView;
    private readonly bool _showIcon;
    public OpenBankProductIconView(LayoutInflater p_inflater, OpenBankProduct p_product, bool p_showIcon, bool p_isAccount) : base(p_inflater, p_product, p_isAccount)
    {
        _showIcon = p_showIcon;
    }
}
