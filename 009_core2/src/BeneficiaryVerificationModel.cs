using core2;

/// <summary>
/// The view a beneficiary entry is verified in.
/// </summary>
interface IBeneficiaryListener : IVerificationView
{
}

/// <summary>
/// A page of the beneficiary entry: it gives its title and instruction and shows the outcome of
/// the IBAN verification.
/// </summary>
internal class VerificationModel : SequentialPage<BeneficiaryIbanPage>, IBeneficiaryListener
{
	public VerificationModel(bool pIsSequential) : base(pIsSequential)
	{
	}

	public virtual string GetTitle()
	{
		return string.Empty;
	}

	public virtual string GetInstruction()
	{
		return string.Empty;
	}

	public virtual void VerificationSucceeded()
	{
		SetDataLoaded();
	}

	public void ShowVerificationError(wsBusinessError pCode, string pString)
	{
		ShowFeedback(false, pString, null, false);
	}

	protected override void ManageData()
	{
	}
}
