/*
 * Loan signature page that, on redirect, stops the navigation chain and then goes back to a new
 * liquidation page.
 */
using core2;

internal class LiquidationScreen : LoanSignaturePage
{
    public LiquidationScreen(ConventionOptions pOptions) : base(pOptions)
    {
    }

    protected override void RedirectToLiquidation()
    {
        core2.smobile.Navigator.StopChain(false, null);
        new LiquidationPage(new AmountDetailScreen()).InvokeBack(CanReturn());
    }
}
