/*
 * Implements IAppNavigator for Android by turning each navigation request into either an Intent or
 * an in-app presenter. Links, local files and shares become Intents that OpenApplication starts
 * from the current activity. In-app destinations are built as presenter objects, which are then
 * either given a RedirectionState through RedirectNavigation or started directly with
 * InvokeNavigation or InvokeWithSource. Several destinations choose between two screen variants
 * depending on core2.smobile.AppSettings.af. OpenApplication catches a failed start and reports it
 * only when a callback is given, and OpenLink also swallows parsing errors, so a link that cannot
 * be opened gives its caller no signal.
 */
using Android.Content;
using Android.Widget;
using core2;
using System;

internal sealed partial class AppRedirector : IAppNavigator
{
    public void OpenLink(string uri)
    {
        try
        {
            // The do/while(false) block lets each break skip straight to the end, so an empty uri
            // or a null parse result does nothing.
            do
            {
                if (string.IsNullOrEmpty(uri))
                    break;

                var parsedUri = Android.Net.Uri.Parse(uri);

                if (parsedUri == null)
                    break;

                // The action string comes from the string table, and the intent targets the parsed
                // URI.
                var intent = new Intent(StringTable.GetString(67598), parsedUri);
                // No callback is passed, so a failed start stays silent for callers of OpenLink.
                OpenApplication(intent, false, null);
            }
            while (false);
        }
        catch (Exception)
        {
            ;
        }
    }

    /// <summary>
    /// A failure to start the intent is reported to koCB with its message.
    /// </summary>
    public void OpenApplication(Intent intent, bool waitResult = false, Action<string> koCB = null)
    {
        try
        {
            lu.telvevel.snetmobile.smobile.CurrentActivity.StartActivity(intent);
        }
        catch (Exception e)
        {
            // Only the exception message is passed on; with a null koCB the failure is dropped.
            koCB?.Invoke(e.Message);
        }
    }

    /// <summary>
    /// A remote PDF takes the same path as any other link, so the app that handles that URI opens
    /// it.
    /// </summary>
    public void OpenPDF(string remote_url)
    {
        OpenLink(remote_url);
    }

    public void OpenLocalFileWithPrivateStorage(string pLocalPath)
    {
        var intent = new Intent(Intent.ActionView);
        // ToContentUri turns the private file path into a URI that another app can be given, and
        // the read grant on the next line lets that app open it.
        intent.SetDataAndType(new Java.IO.File(pLocalPath).ToContentUri(), "application/pdf");
        intent.AddFlags(ActivityFlags.GrantReadUriPermission);
        OpenApplication(intent);
    }

    public void ShareLocalFileWithPrivateStorage(string pLocalPath)
    {
        var intent = new Intent(Intent.ActionSend);
        intent.SetType("application/pdf");
        intent.PutExtra(Intent.ExtraStream, new Java.IO.File(pLocalPath).ToContentUri());
        intent.AddFlags(ActivityFlags.GrantReadUriPermission);
        // The chooser has no title here and asks the user which app to share the PDF with.
        OpenApplication(Intent.CreateChooser(intent, null));
    }

    public void ShareTextUrl(string pText, string pUrl)
    {
        var intent = new Intent(Intent.ActionSend);
        intent.SetType("text/plain");
        // The subject carries pText and the body carries pUrl; pText also titles the chooser.
        intent.PutExtra(Intent.ExtraSubject, pText);
        intent.PutExtra(Intent.ExtraText, pUrl);
        OpenApplication(Intent.CreateChooser(intent, pText));
    }

    public void RedirectToCDUDashboard(RedirectionState pContext)
    {
        new ProfileMenuPage().RedirectNavigation(pContext);
    }

    public void RedirectToOptions(int pOptionPage, RedirectionState pContext)
    {
        new lu.telvevel.snetmobile.MainMenuScreen().RedirectNavigation(pContext);
    }

    public void AccessShortcut(string tag, Action pCallback)
    {
    }

    public void OpenFinancialInstruments(FinInstrumentsPage page, ID pOrderId = null)
    {
        // When af is set, SecuritiesCategoryListPage with an OrderBookFragment is used; otherwise
        // FinInstrumentsOverviewPage with a StoreFragment is used. Both receive the same page and
        // order id and are started with InvokeNavigation rather than redirected with a state.
        if (core2.smobile.AppSettings.af)
        {
            new SecuritiesCategoryListPage(page, new OrderBookFragment(), pOrderId).InvokeNavigation(false);
            return;
        }

        new FinInstrumentsOverviewPage(page, new StoreFragment(), pOrderId).InvokeNavigation(false);
    }

    public void RedirectToRoboSimulator(RedirectionState pContext)
    {
        new InvestmentModel(new RoboInvestFragment()).RedirectNavigation(pContext);
    }

    public void RedirectToOrderDetail(ID pOrderId, RedirectionState pContext)
    {
        // This is the same split as OpenFinancialInstruments, but fixed to the ORDER_BOOK page and
        // redirected with pContext.
        if (core2.smobile.AppSettings.af)
        {
            new SecuritiesCategoryListPage(FinInstrumentsPage.ORDER_BOOK, new OrderBookFragment(), pOrderId).RedirectNavigation(pContext);
            return;
        }

        new FinInstrumentsOverviewPage(FinInstrumentsPage.ORDER_BOOK, new StoreFragment(), pOrderId).RedirectNavigation(pContext);
    }

    public void RedirectToTransactionDetail(FinSitDashboardProduct pAccount, ID pTransactionId, RedirectWithContext pContext)
    {
        new HistoryController(pAccount, 1, null).RedirectNavigation(pContext);
    }

    public void RedirectToMailDetail(ID pMailId, ID pMailBoxId, RedirectionState pContext)
    {
        // The object initializer sets PendingMailId before RedirectNavigation runs, so the screen
        // already holds the mail to open.
        new AuthorizationStartScreen(pMailBoxId)
        {
            PendingMailId = pMailId
        }.RedirectNavigation(pContext);
    }

    public void RedirectToNewMessageWithDocuments(DocumentsFiltered pDocumentsFiltered, RedirectionState pContext)
    {
        // The mailbox ID is built from a table string with 2 as its second argument;
        // RedirectToMessages and RedirectToCommunicationDocument follow the same pattern with
        // other strings.
        new AuthorizationStartScreen(new ID(StringTable.GetString(67800), 2), pDocumentsFiltered).RedirectNavigation(pContext);
    }

    public void RedirectToMessages(RedirectionState pContext)
    {
        new AuthorizationStartScreen(new ID(StringTable.GetString(67874), 2)).RedirectNavigation(pContext);
    }

    public void RedirectToDomicilations(RedirectionState pContext)
    {
        new OrpeDetailPage(DomiciliationPage.OrpeStatus.Ready)
            .RedirectNavigation(pContext);
    }

    public void RedirectToSecurityDetail(string pIsin, RedirectionState pContext)
    {
        new SecurityDetailPage(pIsin, true, false, new SecurityDetailView()).RedirectNavigation(pContext);
    }

    public void RedirectToSpeedInvest(Amount pInitialCapital, Amount pMonthlyInvestment, RedirectionState pContext)
    {
        // If either amount is missing the simulator opens; only when both are present does the
        // subscription open. Both go through core2.smobile.Navigator rather than calling this
        // instance directly.
        if (pInitialCapital == null || pMonthlyInvestment == null)
            core2.smobile.Navigator.RedirectToRoboSimulator(pContext);
        else core2.smobile.Navigator.RedirectToRoboSubscription(pInitialCapital, pMonthlyInvestment, pContext);
    }

    public void RedirectToRoboSubscription(Amount pInitialCapital, Amount pMonthlyInvestment, RedirectionState pContext)
    {
        new RoboSubscriptionScreen(new OrpeSectionsScreen(), pInitialCapital, pMonthlyInvestment).RedirectNavigation(pContext);
    }

    public void RedirectToSitFin(RedirectionState pContext)
    {
        new FinSitDashboard(0, new FinSitDashboardFragment()).RedirectNavigation(pContext);
    }

    public void RedirectToGoalDetails(ID goalId, RedirectionState pContext)
    {
        new CoinGoalView(goalId).RedirectNavigation(pContext);
    }

    public void RedirectToCommunicationDocument(RedirectionState pContext)
    {
        new AuthorizationStartScreen(new ID(StringTable.GetString(67881), 2)).RedirectNavigation(pContext);
    }

    public void RedirectToPFMDashboard(RedirectionState pContext)
    {
        if (core2.smobile.AppSettings.af)
        {
            // The af setting picks the overview screen; otherwise the categories screen is shown.
            new DashboardPresenter(new PfmOverviewScreen()).RedirectNavigation(pContext);
            return;
        }
        new DashboardPresenter(new PfmCategoriesScreen()).RedirectNavigation(pContext);
    }

    public void OpenRoboSimulator(RedirectionState pContext)
    {
        // The Open variants start from pContext.Source alone, instead of redirecting with the
        // whole state.
        new InvestmentModel(new RoboInvestFragment()).InvokeWithSource(pContext.Source, false);
    }

    public void OpenRoboPublicity(RedirectionState pContext)
    {
        new RedirectModel(new RedirectScreen()).InvokeWithSource(pContext.Source, false);
    }

    public BasePresenter BuildCDUDashboardChain(RedirectionTarget pTarget)
    {
        // The presenter is returned without being started, so the caller decides when to invoke
        // it.
        return new ProfileMenuPage(pTarget);
    }

    public void RedirectToPLResult(RedirectionState pContext, PLStatusResultEnum pStatus, LoanRecord pRecord)
    {
        // EXP_PURPOSE opens the convention request directly with the record and does not use
        // pContext. Every other status opens the contact page with the client's agency, so pRecord
        // must not be null on that path.
        if (pStatus == PLStatusResultEnum.EXP_PURPOSE)
        {
            new ConventionRequestScreen(new ConventionRequestView(), pRecord).InvokeNavigation(false);
            return;
        }
        new PersonalLoanContactPage(new PersonalLoanContactScreen(), pStatus, pRecord.agencyOfClient).RedirectNavigation(pContext);
    }

    public void RedirectToProductStore(RedirectionState pContext, StorePageType pStartPage = StorePageType.Store)
    {
        new ProductStorePage(new ProductStorePage2(), pStartPage).RedirectNavigation(pContext);
    }

    public void RedirectToPLSimulator(RedirectionState pContext, int pLoanDestinationId, int pLoanAmount, int pLoanDuration)
    {
        // This is the same store page as RedirectToProductStore, built with the loan destination,
        // amount and duration instead of a start page.
        new ProductStorePage(new ProductStorePage2(), pLoanDestinationId, pLoanAmount, pLoanDuration).RedirectNavigation(pContext);
    }
}
