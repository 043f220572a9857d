/*
 * Loads the destination accounts for the debit account, checks IBANs the user types against them,
 * and passes a chosen beneficiary on through the navigation delegate. Init starts the service
 * call, and its success handler fills BeneficiaryLookup and sets IsReady. VerifyIBAN dereferences
 * BeneficiaryLookup without a null check, so it needs that load to have finished. A known or
 * already verified IBAN is accepted at once, a bad checksum is rejected locally, and any other
 * IBAN goes to the server. Errors reach the view through CallBackError.
 */
using System;
using core2;

internal partial class BeneficiaryIbanPage : ScreenBase3<IBeneficiaryListener>, IIbanVerification, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public const int StandardMode = 1;

	private Func<BeneficiaryAccountPickedArgs, bool> NavigationDelegate;
	private BeneficiaryInputParams parameters;
	/// <summary>
	/// The last IBAN accepted without being in the lookup. It is seeded from a beneficiary without
	/// an id and then set by each successful server check. Entering the same IBAN again skips both
	/// the checksum and the server call.
	/// </summary>
	private string ibanVerified;
	public BeneficiaryGroups BeneficiaryLookup;

    public Beneficiary BeneficiaryWithId
    {
        get;
        private set;
    }
    public Beneficiary BeneficiaryWithoutId
    {
        get;
        private set;
    }
    public bool IsReady
    {
        get;
        private set;
    }
    public bool HasLookupResults
    {
        get
        {
            return BeneficiaryLookup != null && BeneficiaryLookup.GetTotalBeneficiaryCount() > 0;
        }
    }

	public BeneficiaryIbanPage(BeneficiaryInputParams pParameters,
		Func<BeneficiaryAccountPickedArgs, bool> pDelegate, IViewPresenter pView) : base(pView)
	{
		parameters = pParameters;
		NavigationDelegate = pDelegate;
        // The beneficiary is split on whether its id is null. Only the id-less case seeds
        // ibanVerified, so re-entering that beneficiary's IBAN is accepted straight away.
        if (parameters.beneficiary != null)
        {
            if (parameters.beneficiary.id != null)
            {
                this.BeneficiaryWithId = parameters.beneficiary;
                BeneficiaryWithoutId = null;
            }
            else
            {
                BeneficiaryWithId = null;
                this.BeneficiaryWithoutId = parameters.beneficiary;
                ibanVerified = parameters.beneficiary.iban;
            }
        }
	}
	public override void Init()
	{
		// A null accountToDebit sends a null id. IsReady stays false unless the success handler
		// runs.
		CreateServiceCall<wsGetDestinationAccountsIn, wsGetDestinationAccountsOut>()
			.SetStartAction((pContext, pHandler) => smobile.comcore
					 .wsGetDestinationAccounts(pContext, pHandler, parameters.accountToDebit?.id, parameters.Mode))
			.SetSuccessHandler(OnDestinationAccountsLoaded)
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	private void OnDestinationAccountsLoaded(wsGetDestinationAccountsIn pIn, wsGetDestinationAccountsOut pOut)
	{
		BeneficiaryLookup = new BeneficiaryGroups(pOut.destinationAccounts);
		IsReady = true;
		SetDataLoaded();
	}

	public bool VerifyIBAN(string pIBAN)
	{
		Beneficiary ben = null;
        string iban;
        iban = pIBAN;

        // Null or empty input fails at once, and no error is shown to the view.
        if (string.IsNullOrEmpty(iban))
        {
            return false;
        }

        ben = BeneficiaryLookup.getBeneficiaryFromIBAN(iban);

        if (ben != null)
        {
            View.VerificationSucceeded();
            return true;
        }
        else if (ibanVerified == iban)
        {
            View.VerificationSucceeded();
            return true;
        }
        else if (!core2.iban.validateIBANCheckSum(core2.iban.trimIBAN(iban)))
        {
            CallBackError(new wsBusinessError("116", TranslationExtensions.Translate("116", Dict.Main)));
            return false;
        }
        else
        {
			// What Start yields is returned here. Acceptance itself is reported later by
			// CheckIbanOk, which also stores the IBAN that was sent.
			return CreateServiceCall<wsCheckCodeBicIn, wsCheckCodeBicOut>()
				  .SetStartAction((pContext, pHandler) => smobile.comcore.wsCheckCodeBic(pContext, iban, pHandler))
				  .SetSuccessHandler(CheckIbanOk)
				  .SetBusinessErrorsHandler(CallBackError)
				  .Start(StandardMode);
		}
    }
    /// <summary>
    /// Hands the verified beneficiary on to the step that asked for it.
    /// </summary>
    public bool PickBeneficiary(Beneficiary pBeneficiary)
    {
        return NavigationDelegate(new BeneficiaryAccountPickedArgs(pBeneficiary));
    }

    private void CheckIbanOk(wsCheckCodeBicIn pSent, wsCheckCodeBicOut pReceive)
	{
		ibanVerified = pSent.iban;
		View.VerificationSucceeded();
	}
	private void CallBackError(wsBusinessError[] pErrors)
	{
		// The first error is shown only when it carries a client message; otherwise a generic
		// error with code 108 is built and shown.
		if (pErrors != null && pErrors.Length > 0 && pErrors[0] != null && !string.IsNullOrEmpty(pErrors[0].clientMsg))
			CallBackError(pErrors[0]);
		else
			CallBackError(new wsBusinessError("108", TranslationExtensions.Translate("108", Dict.Main)));
	}

	private void CallBackError(wsBusinessError pError)
    {
        View.ShowVerificationError(pError, pError.clientMsg);
	}

	protected override void CreateNavigationEvent()
	{
	}
}
