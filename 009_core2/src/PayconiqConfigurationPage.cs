/*
 * Screen that loads the user's information once on Init and turns it into a two-row summary list
 * for the view. Init starts a service call whose success handler fills SummaryItems and then marks
 * the data as loaded. Business errors are shown as failure feedback, and one specific error code
 * sends the user to the consent screen instead. The title texts are read from PYQPresentation when
 * the page is constructed.
 */
using System;
using System.Collections.Generic;

using core2;

internal partial class PayconiqConfigurationPage : ScreenBase3<IUiRefreshView>, IPayconiqConfigurationPage, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    /// <summary>
    /// Null until the user information call succeeds; it is filled just before SetDataLoaded is
    /// called.
    /// </summary>
    public List<ListItem> SummaryItems;
    public const int Version = 1;

    /// <summary>
    /// These field initialisers run at construction, so each instance keeps the PYQPresentation
    /// values it saw then.
    /// </summary>
    public string ConfigurationTitleText = PYQPresentation.ConfigurationTitle;
    public string ConfirmPhoneTitleText = PYQPresentation.ConfPhoneTitle;
    public string ConfirmPhoneDescriptionText = PYQPresentation.ConfPhoneDescription;
    public string ConfirmAccountText = PYQPresentation.ConfAccount;

    public PayconiqConfigurationPage(IViewPresenter pView) : base(pView)
    {
    }

    public override void Init()
    {
        base.Init();

        CreateServiceCall<wsPayconiqGetUserInformationsIn, wsPayconiqGetUserInformationsOut>()
            .SetStartAction(smobile.comcore.wsPayconiqGetUserInformations)
            .SetSuccessHandler(OnUserInformationsLoaded)
            .SetBusinessErrorsHandler(ReportBusinessErrors)
            .Run();
    }

    /// <summary>
    /// The summary lists the confirmed phone number and account.
    /// </summary>
    private void OnUserInformationsLoaded(wsPayconiqGetUserInformationsIn request, wsPayconiqGetUserInformationsOut response)
    {
        // The account label is null-propagated, so a response without an account still gives a
        // row, with a null detail.
        SummaryItems = new List<ListItem>
        {
            new IdPromptItem { Id = ConfirmPhoneTitleText, Detail = response.PhoneNumber },
            new IdPromptItem { Id = ConfirmAccountText, Detail = response.Account?.label }
        };
        SetDataLoaded();
    }

    private void ReportBusinessErrors(wsBusinessError[] wsBusinessErrors)
    {
        // A null or empty error array falls through to the generic label. A first error that is
        // null or has no client message shows nothing.
        if (wsBusinessErrors != null
            && wsBusinessErrors.Length != 0)
        {
            if (wsBusinessErrors[0] != null
                && string.IsNullOrEmpty(wsBusinessErrors[0].clientMsg) == false)
            {
                if(base.View != null)
                    base.View.ShowFeedback(false, wsBusinessErrors[0].clientMsg);

                // if user is not a payconiq user
                if (wsBusinessErrors[0].code == StringTable.GetString(86053))
                {
                    smobile.Navigator.OpenPayconiqConsent();
                    return;
                }
            }
        }
        else
        {
            if (base.View != null)
                base.View.ShowFeedback(false, "getLabel(86075)".Translate(Dict.Main));
        }
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePYQConfiguration, this.Navigation.Source, null);
    }
}
