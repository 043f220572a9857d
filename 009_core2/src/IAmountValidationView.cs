/// <summary>
/// Amount validation screen: mark the amount non-affected, toggle validation, or exit.
/// </summary>
interface IAmountValidationView: IViewPresenter
{
	void SetNonAffectedAmount();
	void ToogleValidate(bool enable);
    void Exit();
}
