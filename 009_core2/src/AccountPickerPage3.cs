/*
 * Screen that asks the backend for the accounts eligible here, wraps the response in an
 * AccountTypesOverview and marks itself loaded. When SubmitSelection runs, it hands whichever
 * account is in SelectedAccount to the callback given at construction. Its display texts are
 * looked up and translated once, when each instance is created.
 */
using System;
using System.Text;
using core2;

internal partial class AccountPickerPage3 : ScreenBase3<IAccountPickerView3>, IAccountSelectable, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    public core2.AccountsOverview Overview;

    /// <summary>
    /// Starts as null, and SubmitSelection passes it on as is, so the callback gets null if nothing
    /// has been assigned.
    /// </summary>
    public core2.Account SelectedAccount = null;
    Func<core2.Account, bool> mOnContinueClicked;
    public string PrimaryText = TranslationExtensions.Translate(StringTable.GetString(91016), Dict.Main);
    public string SecondaryText = TranslationExtensions.Translate(StringTable.GetString(91032), Dict.Main);
    public string ActionText = TranslationExtensions.Translate(StringTable.GetString(91108), Dict.Main);

    public string FooterText = TranslationExtensions.Translate(StringTable.GetString(91075), Dict.Main);

    internal AccountPickerPage3(IViewPresenter iba, Func<Account, bool> onContinueClicked) : base(iba)
    {
        mOnContinueClicked = onContinueClicked;
    }

    public override void Init()
    {
        base.Init();
        // OnAccountsLoaded is attached as the success handler, so Overview stays unset and
        // SetDataLoaded is not called until a successful response arrives.
        CreateServiceCall<wsVPOGetAccountsForCcEdIn, wsVPOGetAccountsForCcEdOut>().
            SetStartAction((ctx, callback) => core2.smobile.comcore.wsVPOGetAccountsForCcEd(ctx, callback)).
            SetSuccessHandler(OnAccountsLoaded).
            SetBusinessErrorsHandler(null).
            Run();
    }

    private void OnAccountsLoaded(wsVPOGetAccountsForCcEdIn request, wsVPOGetAccountsForCcEdOut response)
    {
        Overview = new AccountTypesOverview(response.accounts);
        SetDataLoaded();
    }

    public void SubmitSelection()
    {
        mOnContinueClicked(SelectedAccount);
    }

    public bool CanRefresh()
    {
        return true;
    }
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOPickAccount, Navigation.Source, null);
    }
}
