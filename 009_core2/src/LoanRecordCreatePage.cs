/*
 * Creates a loan record as soon as the screen initializes, sending the property flag, marital
 * status, child count, child beneficiary flag and co-borrower captured by the constructor. A
 * response with isSuccessfull set redirects to the result screen with its status and record. A
 * response without it, or any business error, shows a failed feedback box whose action returns
 * home. The stored values are readonly, so the request always carries exactly what the constructor
 * received.
 */
using core2;

internal sealed class LoanRecordCreatePage : ScreenBase3<ILoanRecordCreateView>, ILoanRecordCreatePresenter, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	private readonly bool chasProperty;
	private readonly int cchildNumber;
	private readonly MaritalStatusEnum cmaritalStatus;
	private readonly bool cisChildBenef;
	private readonly CoBorrower ccoBorrower;
	public string ConfirmButtonText { get{return TranslationExtensions.Translate("loadingFragAnimation1Title", Dict.Main);}}
	public string CancelButtonText { get{return TranslationExtensions.Translate("loadingFragAnimation2Title", Dict.Main);}}

	public LoanRecordCreatePage(IViewPresenter pVC, bool pHasProperty, int pChildNumber, MaritalStatusEnum pMaritalStatus, bool pIsChildBenef, CoBorrower pCoBorrower) : base(pVC)
	{
		chasProperty = pHasProperty;
		cchildNumber = pChildNumber;
		cmaritalStatus = pMaritalStatus;
		cisChildBenef = pIsChildBenef;
		ccoBorrower = pCoBorrower;
	}

	public override void Init ()
	{
		base.Init ();
		// The call starts during Init, so no user action is needed, and business errors go to
		// ShowFeedback.
		CreateServiceCall<wsPLCreateLoanRecordIn, wsPLCreateLoanRecordOut> ().SetStartAction (createPersonalLoan).SetSuccessHandler (OnLoanRecordCreated).SetBusinessErrorsHandler (ShowFeedback).Run ();
	}

	///Display a feedback box.
	/// <summary>
	/// Display a feedback box.
	/// </summary>
	private void ShowFeedback (wsBusinessError[] errorMessages)
	{
		// Only the first error's clientMsg is shown; a null or empty array, a null first entry or
		// an empty message falls back to the generic translated error.
		string errorMessage = null;
		if (errorMessages != null) {
			if (errorMessages.Length > 0) {
				wsBusinessError firstError = errorMessages [0];
				if (firstError != null) {
					errorMessage = firstError.clientMsg;
				}
			}
		}
		if (string.IsNullOrEmpty(errorMessage)) {
			errorMessage = TranslationExtensions.Translate("genericErrorCoByLou", Dict.Main);
		}
		View.ShowFeedback (false, errorMessage, smobile.Navigator.ReturnToHome, true);
	}

	///Called with the result of the create loan record call.
	/// <summary>
	/// Called with the result of the create loan record call.
	/// </summary>
	private void OnLoanRecordCreated(wsPLCreateLoanRecordIn pRequest, wsPLCreateLoanRecordOut pResponse)
	{
		// A completed call with isSuccessfull false gets a fixed translated message, with false as
		// the last argument where ShowFeedback passes true.
		if (pResponse.isSuccessfull) {
			smobile.Navigator.RedirectToPLResult(new RedirectionState(InvokationSource.pl_redirect, RedirectionTarget.none, null), pResponse.statusResult, pResponse.loanRecord);
			return;
		}
		View.ShowFeedback (false, TranslationExtensions.Translate("loadingFragAnimationBadOutPut", Dict.Main), smobile.Navigator.ReturnToHome, false);
	}

	protected override void CreateNavigationEvent ()
	{
		smobile.NavigationDispatcher.LogNavigationBySource (NavigationEvent.invokePLLoading, Navigation.Source, null);
	}

	private void createPersonalLoan(ServiceContext pCtx, comcore.comcoreResultHandler<wsPLCreateLoanRecordIn, wsPLCreateLoanRecordOut> pCallback){
		// The service takes marital status before child number, the reverse of the constructor's
		// order, so the arguments here must keep this order.
		smobile.comcore.wsPLCreateLoanRecord(pCtx, chasProperty, cmaritalStatus, cchildNumber, cisChildBenef, ccoBorrower, pCallback);
	}
}
