using core2;

class BeneficiaryManagementScreen : OpenBankingRequestBase<IBeneficiaryView>, IBeneficiaryManagement, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    public const int ResultPending = 2;
    public const int ResultComplete = 3;

    public BeneficiaryGroups beneficiaries;

    public bool HasBeneficiaries => beneficiaries != null && beneficiaries.GetTotalBeneficiaryCount() > 0;

    public BeneficiaryManagementScreen(IViewPresenter pPresenter) : base(pPresenter)
    {
    }

    public override void Init()
    {
        base.Init();

        CreateServiceCall<wsGetBeneficiariesIn, wsGetBeneficiariesOut>()
        .Service(smobile.comcore.wsGetBeneficiaries)
        .OnResult(OnBeneficiariesLoaded)
        .OnError(null)
        .Start();
    }
    public void OnBeneficiariesLoaded(wsGetBeneficiariesIn pIn, wsGetBeneficiariesOut pOut)
    {
        beneficiaries = new BeneficiaryGroups(pOut.beneficiaries, false);
        SetDataLoaded();
    }

    private void OnBeneficiarySaved(wsSaveBeneficiaryIn pIn, wsSaveBeneficiaryOut pOut)
    {
        ErrorMessage = null;

        Beneficiary b = pOut != null ? pOut.beneficiary : null;
        if (b == null) return;

        bool isNew = !beneficiaries.ContainsBeneficiary(b);
        beneficiaries = beneficiaries.WithBeneficiary(b);

        if (isNew) VC.AddSucceeded(b);
        else VC.UpdateSucceeded(b);
    }
    private void ShowBeneficiaryOperationError(wsBusinessError[] pErrors)
    {
        wsBusinessError error = pErrors[0];
        if (error != null && !string.IsNullOrEmpty(pErrors[0].clientMsg))
        {
            ShowError(pErrors[0]);
            return;
        }
        ShowError(new wsBusinessError(StringTable.GetString(8910), TranslationExtensions.Translate(StringTable.GetString(8921), Dict.Main)));
    }
    private void ShowError(wsBusinessError pError)
    {
        VC.ShowVerificationError(pError, pError.clientMsg);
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
