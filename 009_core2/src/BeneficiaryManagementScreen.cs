/*
 * Runs the beneficiary management screen: Init starts a service call that loads the beneficiary
 * list into a BeneficiaryGroups and marks the data as loaded. SaveBeneficiary and
 * RemoveBeneficiary start further calls. Their success handlers replace the held groups with the
 * one returned by WithBeneficiary or WithoutBeneficiary, then tell the view which change happened.
 * Both handlers use the loaded groups, so the initial load must have succeeded first. Business
 * errors from save and remove reach the view through ShowBeneficiaryOperationError, which falls
 * back to a translated generic message.
 */
using core2;

class BeneficiaryManagementScreen : OpenBankingRequestBase<IBeneficiaryView>, IBeneficiaryManagement, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    public const int ResultPending = 2;
    public const int ResultComplete = 3;

    public BeneficiaryGroups beneficiaries;

    /// <summary>
    /// False until the load handler has stored a list, and also when the groups hold no beneficiary
    /// at all.
    /// </summary>
    public bool HasBeneficiaries => beneficiaries != null && beneficiaries.GetTotalBeneficiaryCount() > 0;

    public BeneficiaryManagementScreen(IViewPresenter pPresenter) : base(pPresenter)
    {
    }

    public override void Init()
    {
        base.Init();

        CreateServiceCall<wsGetBeneficiariesIn, wsGetBeneficiariesOut>()
        .SetStartAction(smobile.comcore.wsGetBeneficiaries)
        .SetSuccessHandler(OnBeneficiariesLoaded)
        .SetBusinessErrorsHandler(null)
        .Run();
    }
    public void OnBeneficiariesLoaded(wsGetBeneficiariesIn pIn, wsGetBeneficiariesOut pOut)
    {
        // The field is assigned before SetDataLoaded, so anything that reads it once the data is
        // marked loaded finds the new list.
        beneficiaries = new BeneficiaryGroups(pOut.beneficiaries, false);
        SetDataLoaded();
    }

    public void SaveBeneficiary(Beneficiary pBeneficiary)
    {
        CreateServiceCall<wsSaveBeneficiaryIn, wsSaveBeneficiaryOut>()
        .SetStartAction((context, handler) => smobile.comcore.wsSaveBeneficiary(context, pBeneficiary, handler))
        .SetSuccessHandler(OnBeneficiarySaved)
        .SetBusinessErrorsHandler(ShowBeneficiaryOperationError)
        .Start(ResultPending);
    }

    public void RemoveBeneficiary(ID pBeneficiaryId)
    {
        CreateServiceCall<wsRemoveBeneficiaryIn, wsRemoveBeneficiaryOut>()
        .SetStartAction((context, handler) => smobile.comcore.wsRemoveBeneficiary(context, pBeneficiaryId, handler))
        .SetSuccessHandler((pIn, pOut) => OnBeneficiaryRemoved(pBeneficiaryId))
        .SetBusinessErrorsHandler(ShowBeneficiaryOperationError)
        .Start(ResultComplete);
    }

    /// <summary>
    /// The list is rebuilt without the removed beneficiary before the view is told.
    /// </summary>
    private void OnBeneficiaryRemoved(ID pBeneficiaryId)
    {
        beneficiaries = beneficiaries.WithoutBeneficiary(pBeneficiaryId);
        View.RemovalSucceeded(pBeneficiaryId);
    }

    private void OnBeneficiarySaved(wsSaveBeneficiaryIn pIn, wsSaveBeneficiaryOut pOut)
    {
        ErrorMessage = null;

        Beneficiary b = pOut != null ? pOut.beneficiary : null;
        // A missing response or beneficiary ends here with the error message cleared and no view
        // call.
        if (b == null) return;

        // Checked before WithBeneficiary so that the list as it stood before the save decides
        // between AddSucceeded and UpdateSucceeded.
        bool isNew = !beneficiaries.ContainsBeneficiary(b);
        beneficiaries = beneficiaries.WithBeneficiary(b);

        if (isNew) View.AddSucceeded(b);
        else View.UpdateSucceeded(b);
    }
    private void ShowBeneficiaryOperationError(wsBusinessError[] pErrors)
    {
        wsBusinessError error = pErrors[0];
        // The server's error is shown as is only when it carries a client message; otherwise a
        // generic error is built from string-table text, the second part translated through
        // Dict.Main.
        if (error != null && !string.IsNullOrEmpty(pErrors[0].clientMsg))
        {
            ShowError(pErrors[0]);
            return;
        }
        ShowError(new wsBusinessError(StringTable.GetString(8910), TranslationExtensions.Translate(StringTable.GetString(8921), Dict.Main)));
    }
    private void ShowError(wsBusinessError pError)
    {
        View.ShowVerificationError(pError, pError.clientMsg);
    }
    public string GetRotatorSection()
    {
        return StringTable.GetString(8996);
    }
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeBeneficiaryManagement, Navigation.Source, null);
    }
}
