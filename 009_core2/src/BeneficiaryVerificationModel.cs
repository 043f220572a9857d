using core2;

/// <summary>
/// The view a beneficiary entry is verified in.
/// </summary>
interface IBeneficiaryListener : IVerificationView
{
}

/// <summary>
/// A page of the beneficiary entry: it gives its title and instruction, holds the editor the
/// beneficiary is typed in, verifies its IBAN from the action button once the editor is ready and
/// hands the verified beneficiary on.
/// </summary>
internal class VerificationModel : SequentialPage<BeneficiaryIbanPage>, IBeneficiaryListener
{
	public VerificationModel(bool pIsSequential) : base(pIsSequential)
	{
	}

	/// <summary>
	/// The editor of the beneficiary given to the page, or of a new one.
	/// </summary>
	internal BeneficiaryEditorView Editor { get; private set; }

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		Editor = new BeneficiaryEditorView(CloseContextualView, SetActionEnabled, Page.BeneficiaryWithoutId ?? new Beneficiary());
		ScreenView = PlainColumn.Build(inflater.Context, Editor.CreateContentView(inflater));
	}

	protected override void ManageView()
	{
		SetHeader(DisplayMode.Pending, GetTitle(), true);
		SetActionButton(null, Editor.IsReadyForValidation(), true);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.VerifyIBAN(Editor.Iban);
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
		Page.PickBeneficiary(Editor.UpdateInformations());
	}

	public void ShowVerificationError(wsBusinessError pCode, string pString)
	{
		ShowFeedback(false, pString, null, false);
	}

	protected override void ManageData()
	{
	}
}
