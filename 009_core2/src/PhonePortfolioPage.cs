/*
 * Phone version of the portfolio screen: it supplies the phone layout and margin, and the order
 * book and trading buttons both open the financial-instruments overview, on the order book or on
 * the store page, each with a new StoreFragment.
 */
using Android.Content;
using core2;

internal sealed class PhonePortfolioPage : PortfolioPageBase
{
    public override int Layout => Resource.Layout.phone_portfolio_page;
    public override int ContextualMargin => 75;

    public PhonePortfolioPage(string pIdentifierITI, core2.Account pAccount) : base(pIdentifierITI, pAccount)
    {

    }

    public override void OnOrderBookSelected()
    {
        new FinInstrumentsOverviewPage(FinInstrumentsPage.ORDER_BOOK, new StoreFragment(), null).InvokeNavigation(false);
    }

    public override void OnTradingActionClicked()
    {
        new FinInstrumentsOverviewPage(FinInstrumentsPage.STORE, new StoreFragment(), null).InvokeNavigation(false);
    }
}
