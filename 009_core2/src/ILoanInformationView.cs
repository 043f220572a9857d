/// <summary>
/// Loan view updated with TAEG and monthly cost, both passed as strings.
/// </summary>
interface ILoanInformationView : IViewPresenter
{
    void UpdateLoanInformation(string taeg, string monthlyCost);
    void RefreshUI();
    void UpdatePickers();
}
