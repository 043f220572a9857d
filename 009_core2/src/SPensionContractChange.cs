/*
 * Reuses the pension simulation flow to change an existing contract. The order input is flagged as
 * a contract change, the summary header shows the policy number, and a validated order opens the
 * contract synthesis screen.
 */
using core2;

internal class SPensionContractChange : SPensionSimulationPage
{
    private readonly string m_policyNumber;

    public SPensionContractChange(string pPlanNumber, string pPolicyNumber, IViewPresenter pView) : base(pView)
    {
        this.m_policyNumber = pPolicyNumber;
        // In the start request, the contract is identified only by the plan number; the policy
        // number is used only in the summary header.
        StartOrderInput = new wsSPensionStartOrderIn() { IsFromContractToChange = true, PlanNumber = pPlanNumber };
    }

    protected override void BuildSummaryListHeader()
    {
        SummaryItems.Add(new EmptyItem());
        SummaryItems.Add(new PairItem() { Key = SPensionPresentation.SummarySubTitle, Value = this.m_policyNumber });
    }

    protected override void PopulateValidateOrderResponse(wsSPensionValidateOrderIn pRequest, wsSPensionValidateOrderOut pResponse)
    {
        smobile.Navigator.OpenSPensionContractSynthesis(true);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSPensionDirectDebitEditor, this.Navigation.Source, null);
    }
}
