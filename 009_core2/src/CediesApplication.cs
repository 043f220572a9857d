/*
 * Backs the loan liquidation form. The constructor takes the start response and the scanned QR
 * data, preselects the first current account and builds the two-row summary of loan amount and
 * rate. Each account choice is copied into the scanned data, so Submit sends the account picked
 * last along with an optional registration number. The service call then either opens the
 * confirmation screen or shows feedback: the server's first message for business errors, or a
 * translated generic text for other failures.
 */
using core2;
using System;

internal partial class CediesApplication : ScreenBase3<CediesView>, ICediesApplication, IScreen
{
    private wsCediesStartApplicationOut m_response;
    public CediesScannedData ScannedData;
    private Account m_account;
    private readonly Tuple<TitleValue, TitleValue> _loanDetails;

    public Account SelectedAccount
    {
        get { return this.m_account; }
        set { this.m_account = value; }
    }
    public Tuple<TitleValue, TitleValue> Summary
    {
        get { return this._loanDetails; }
    }
    public Account[] Accounts
    {
        get { return this.m_response.CurrentAccounts; }
    }
    public bool RequiresRegistrationNumber
    {
        get { return this.m_response.MustFillRegistrationNumber; }
    }
    public string Iban
    {
        get { return this.m_response.LoanData.Iban; }
    }
    public int CurrentStep = 1;

    public CediesApplication(wsCediesStartApplicationOut pResponse, CediesScannedData pCediesScannedData, IViewPresenter pView) : base(pView)
    {
        this.m_response = pResponse;
        this.ScannedData = pCediesScannedData;
        // Needs at least one current account; the first one becomes both SelectedAccount and the
        // label stored in the scanned data.
        SelectAccount(pResponse.CurrentAccounts[0]);
        // The response amount is used only for its currency; the number shown comes from the
        // scanned loan amount.
        Amount lLoanAmount = m_response.LoanData.ActualAmount.ToAmount();
        string lFormattedLoanAmount = Convert.ToInt32(ScannedData.LoanAmount).ToString();
        // One separator goes before the last three digits: 12500 becomes "12", the separator, then
        // "500". 950 stays as it is, and 1234567 gets only that one separator, after "1234".
        if (lFormattedLoanAmount.Length > 3)
            lFormattedLoanAmount = lFormattedLoanAmount.Insert(lFormattedLoanAmount.Length - 3, StringTable.GetString(91798));

        // The same table string is placed between the amount and the currency text. The rate is
        // formatted through a table pattern, and a second table string is appended.
        this._loanDetails = new Tuple<TitleValue, TitleValue>(
            new TitleValue(CediesPresentation.FormLoanAmount, lFormattedLoanAmount + StringTable.GetString(91798) + Amount.GetPrettyCurrency(lLoanAmount.currency)),
            new TitleValue(CediesPresentation.FormRate, String.Format(StringTable.GetString(91796), m_response.LoanData.Rate) + StringTable.GetString(91875))
            );
    }

    /// <summary>
    /// Writes the label into the scanned data that Submit sends, so setting SelectedAccount
    /// directly would leave the request on the old account.
    /// </summary>
    public void SelectAccount(Account pAccount)
    {
        this.SelectedAccount = pAccount;
        this.ScannedData.CurrentAccount = pAccount.label;
    }

    public void Submit(string pMatricule = null)
    {
        this.SendRequestLiquidation(ScannedData, pMatricule);
    }

    private void SendRequestLiquidation(CediesScannedData pScannedData, string pMatricule)
    {
        CreateServiceCall<wsCediesRequestLiquidationIn, wsCediesRequestLiquidationOut>()
            .SetStartAction((context, handler) => smobile.comcore.wsCediesRequestLiquidation(context, pScannedData, pMatricule, handler))
            .SetSuccessHandler(OnSendRequestLiquidationSuccess)
            .SetErrorHandler(OnSendRequestLiquidationWsFailureLiquidation, false)
            .SetBusinessErrorsHandler(OnSendRequestLiquidationWsFailure)
            .Run();
    }

    private void OnSendRequestLiquidationSuccess(wsCediesRequestLiquidationIn pRequest, wsCediesRequestLiquidationOut pResponse)
    {
        smobile.Navigator.OpenCediesConfirmation(true);
    }

    /// <summary>
    /// Logs the first error's client message with the scan event. It then shows that message, or
    /// the generic scan error when there is no message or it is empty.
    /// </summary>
    private void OnSendRequestLiquidationWsFailure(wsBusinessError[] pErrors)
    {
        string clientMsg = "";
        if (pErrors != null && pErrors.Length > 0)
        {
            smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.GenerateCEDIESErrorMessage, null, new Tuple<EventProperty, string>(EventProperty.scanQRCode, pErrors[0].clientMsg));
            clientMsg = pErrors[0]?.clientMsg;
        }

        View.ShowFeedback(false, !string.IsNullOrEmpty(clientMsg) ? clientMsg : CediesPresentation.ScanErrorGeneric, () => { }, true);
    }

    /// <summary>
    /// The error text is not shown; a translated generic registration-number error is used instead.
    /// </summary>
    private void OnSendRequestLiquidationWsFailureLiquidation(string pError)
    {
        View.ShowFeedback(false, TranslationExtensions.Translate(CediesPresentation.LiquErrorMatGeneric, Dict.Main), () => { }, true);
    }

    public void UpdateMatricule()
    {
        smobile.NavigationDispatcher.LogAction(ActionEvent.ActionCEDIESUpdateMatricule, null);
    }

    public BeneficiaryViewData CreateBeneficiary()
    {
        return new BeneficiaryViewData(this.SelectedAccount);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCediesForm, this.Navigation.Source, null);
    }
}
