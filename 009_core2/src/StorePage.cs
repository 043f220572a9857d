/*
 * Exposes the base presenter cast to the page's presenter type.
 */
using Android.Views;

internal abstract class StorePage<TPresenter>: StorePageBase where TPresenter: OrderBookPageBase
{
    public TPresenter Page
    {
        get
        {
            return (TPresenter)base.presenter;
        }
    }

}
