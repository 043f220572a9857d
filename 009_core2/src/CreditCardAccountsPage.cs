/*
 * Loads the user's credit card accounts from the service when the page initialises and keeps them
 * with the owned accounts first. Init starts the call. On success the sorted array is stored and
 * the page is marked as loaded. A business error shows a failure message and then leaves the page.
 */
using core2;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Support.V4.App;

internal class CreditCardAccountsPage : ScreenBase3<ICreditCardView>, ICreditCardAccountsPresenter, IScreen, IRotatorSectionProvider, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    public CreditCardAccount[] CreditCardAccounts { get; protected set; }

    public CreditCardAccountsPage(IViewPresenter inf) : base(inf)
    {
    }

    public override void Init()
    {
        base.Init();
        CreateServiceCall<wsGetCreditCardsForParametersIn, wsGetCreditCardsForParametersOut>().SetStartAction((context, handler) =>
            core2.smobile.comcore.wsGetCreditCardsForParameters(context, handler, null)).SetSuccessHandler(OnCreditCardsLoaded).SetBusinessErrorsHandler(OnBusinessErrors).Run();
    }

    private void OnCreditCardsLoaded(wsGetCreditCardsForParametersIn request, wsGetCreditCardsForParametersOut response)
    {
        if (response.creditCardAccounts != null)
            CreditCardAccounts = response.creditCardAccounts.ToList().OrderBy(x => !x.isOwner).ToArray();
        SetDataLoaded();
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCardManagement, Navigation.Source, null);
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(33746);
    }

    private void OnBusinessErrors(wsBusinessError[] errors)
    {
        // The first error's clientMsg is used when it is non-empty; a null or empty error array
        // falls back to the translated default text.
        string message = errors != null && errors.Length > 0 && errors[0]?.clientMsg != null && !string.IsNullOrEmpty(errors[0].clientMsg) ? errors[0].clientMsg : TranslationExtensions.Translate(StringTable.GetString(33754), Dict.Main);
        // Closing the feedback pops this page off the navigator.
        View.ShowFeedback(false, message, () => smobile.Navigator.Pop(false), true);
    }
}
