/*
 * Runs the consent step of the third-party-provider banking chain. Init loads the eligible
 * accounts from the service, or skips that call when the accounts came through the second
 * constructor. Validate sends the active products to create a consent. It then either posts the
 * returned HTML as a message and pops the screen, or redirects to SitFin for a global consent.
 * Exit deletes the consent only when the chain began from consent creation, and in every case it
 * stops the chain.
 */
using System.Linq;
using core2;

internal partial class TppConsentFlow : TppConsentBase
{
    private string m_RegisteringBeneficiaryName;
    private string m_RegisteringBeneficiarySpecificId;
    private string m_ConsentSpecificId;
    private bool m_disableConfirmation;

    /// <summary>
    /// Going by the assignments, pCodeBic becomes the consent id, pCode becomes the beneficiary id
    /// and pState becomes the beneficiary name. The last two are what Init sends to fetch eligible
    /// accounts.
    /// </summary>
    public TppConsentFlow(string pCodeBic, string pCode, string pState, IViewPresenter pView) : base(pView)
    {
        m_ConsentSpecificId = pCodeBic;
        m_RegisteringBeneficiarySpecificId = pCode;
        m_RegisteringBeneficiaryName = pState;
    }

    /// <summary>
    /// The accounts are already known, so no confirmation call is made.
    /// </summary>
    public TppConsentFlow(OpenBankProduct[] pAccounts, BankInfo pBankInfo, bool pIsGlobalConsent, ConsentInformation pConsentInformation, IViewPresenter pView) : base(pView)
    {
        SetConsent(pAccounts, pBankInfo, pIsGlobalConsent, pConsentInformation);
        // The consent id comes from the bank's ISO code and is null when pBankInfo or its bicCode
        // is null.
        m_ConsentSpecificId = pBankInfo?.bicCode?.bankCodeIso;
        // This flag makes Init mark the data loaded at once, with no service call.
        m_disableConfirmation = true;
    }

    /// <summary>
    /// Both the preloaded constructor and the service response fill the same four members through
    /// this method, so the two paths leave the object in the same shape.
    /// </summary>
    private void SetConsent(OpenBankProduct[] pAccounts, BankInfo pBankInfo, bool pIsGlobalConsent, ConsentInformation pConsentInformation)
    {
        Products = pAccounts;
        Bank = pBankInfo;
        HasConsent = pIsGlobalConsent;
        ConsentDetails = pConsentInformation;
    }

    /// <summary>
    /// The success handler for Init. It stores the returned accounts, bank and consent and only
    /// then marks the data loaded, so anything waiting for the data sees them filled.
    /// </summary>
    private void OnEligibleAccountsLoaded(wsTPPGetEligibleAccountsIn a_request, wsTPPGetEligibleAccountsOut a_response)
    {
        SetConsent(a_response.accounts, a_response.bankInfo, a_response.isGlobalConsent, a_response.consentInformation);
        SetDataLoaded();
    }

    public override void Init()
    {
        if (m_disableConfirmation)
        {
            SetDataLoaded();
            return;
        }

        // Business errors go to ShowFirstError. Only the success path calls SetDataLoaded.
        CreateServiceCall<wsTPPGetEligibleAccountsIn, wsTPPGetEligibleAccountsOut>()
            .SetStartAction(
                delegate(ServiceContext a_context,
                    comcore.comcoreResultHandler<wsTPPGetEligibleAccountsIn, wsTPPGetEligibleAccountsOut> a_onSuccess)
                {
                    smobile.comcore.wsTPPGetEligibleAccounts(a_context, m_RegisteringBeneficiarySpecificId,
                        m_RegisteringBeneficiaryName, a_onSuccess);
                })
            .SetSuccessHandler(OnEligibleAccountsLoaded).SetBusinessErrorsHandler(ShowFirstError).Run();
    }

    public override void Validate()
    {
        CreateServiceCall<wsTPPCreateConsentIn, wsTPPCreateConsentOut>()
            .SetStartAction(
                delegate(ServiceContext a_context,
                    comcore.comcoreResultHandler<wsTPPCreateConsentIn, wsTPPCreateConsentOut> a_onSuccess)
                {
                    // Only products whose active flag is true are sent, so products the user
                    // switched off through ToggleProductActive are left out of the consent.
                    smobile.comcore.wsTPPCreateConsent(a_context, m_ConsentSpecificId,
                        ConsentActionEnum.C, Products.Where(m => m.active == true).ToArray(), a_onSuccess);
                })
            .SetSuccessHandler(delegate(wsTPPCreateConsentIn a_request, wsTPPCreateConsentOut a_response)
            {
                // A consent that isn't global gets its redirectHtml posted as a MessageEvent, and
                // the code then falls through to pop this screen.
                if (a_response.isGlobalConsent == false)
                {
                    smobile.DispatchEvent(new MessageEvent()
                    {
                        Message = a_response.redirectHtml
                    });
                }
                else
                {
                    smobile.Navigator.RedirectToSitFin(
                        new RedirectionState(
                            InvokationSource.direct_access,
                            RedirectionTarget.none,
                            new BankRedirectionBundle()
                            {
                                IsDirectAccess = true,
                                BankName = a_response.bankName
                            }));
                    // This return skips the Pop below, so a global consent leaves through the
                    // SitFin redirect alone.
                    return;
                }

                smobile.Navigator.Pop(((BasePresenter)this).CanReturn());
            }).SetBusinessErrorsHandler(ShowFirstError).Start(ValidateOperation);
    }

    public override void Exit()
    {
        // Only a chain started from consent creation makes the delete call, with a null id. The
        // chain stops after that call succeeds, and a business error shows feedback and keeps the
        // chain open.
        if (Navigation.Source == InvokationSource.ob_consent_creation)
        {
            CreateServiceCall<wsTPPDeleteConsentIn, wsTPPDeleteConsentOut>()
            .SetStartAction((a_context, a_onSuccess) => smobile.comcore.wsTPPDeleteConsent(a_context, null, a_onSuccess))
            .SetSuccessHandler(delegate(wsTPPDeleteConsentIn a_request, wsTPPDeleteConsentOut a_response)
            {
                smobile.Navigator.StopChain(((BasePresenter)this).CanReturn(), null);
            }).SetBusinessErrorsHandler(ShowFirstError).Start(ExitOperation);
        }
        else
        {
            smobile.Navigator.StopChain(((BasePresenter)this).CanReturn(), null);
        }
    }
    
    /// <summary>
    /// Logs the consent-accounts-valid navigation event, tagged with the source this screen was
    /// opened from.
    /// </summary>
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(
            NavigationEvent.invokeOBConsentAccountsValid,
            Navigation.Source,
            null
        );
    }
}
