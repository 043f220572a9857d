/*
 * Loan demand page whose convention step navigates to a liquidation screen built from fresh
 * convention options.
 */
using core2;

internal class ConventionRequestScreen : LoanDemandPage
{
    public ConventionRequestScreen(ConventionRequestView pContext) : base(pContext)
    {
    }

    public ConventionRequestScreen(ConventionRequestView pContext, LoanRecord pRecord) : base(pContext, pRecord)
    {
    }

    protected override void OpenConvention()
    {
        new LiquidationScreen(new ConventionOptions()).InvokeNavigation(false);
    }
}
