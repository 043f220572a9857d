/*
 * Loads a loan dashboard for one product and can start a new application. The constructor keeps
 * the product id. Init then resolves the matching account from the cache and calls the dashboard
 * service for CurrentProduct. On success it stores the loan data, number and total before marking
 * data loaded. StartNewApplication calls the start service and opens the publicity screen with its
 * result.
 */
using core2;

partial class LoanDashboardPresenter : TransactionHistoryPageBase
{
    /// <summary>
    /// Passed to Start by StartNewApplication.
    /// </summary>
    public const int ServiceTimeout = 10;
    LoanData _LoanData;
    ID mStarterProductId;
    string mLoanNumber;
    Amount mTotalAmount;

    public LoanData Loan
    {
        get { return _LoanData; }
        private set { _LoanData = value; }
    }
    public string LoanNumber
    {
        get => mLoanNumber;
        private set { mLoanNumber = value; }
    }
    public Amount TotalAmount
    {
        get { return mTotalAmount; }
        private set { mTotalAmount = value; }
    }
    public CallToActionViewData CallToAction { get; private set; }

    public LoanPaymentStatusViewData PaymentStatus { get; private set; }

    public LoanDashboardPresenter(FinSitDashboardProduct loanProduct, IViewPresenter screenParent) : base(loanProduct, screenParent)
    {
        // A null product leaves the id null, which makes Init skip the cache lookup.
        mStarterProductId = (loanProduct != null) ? loanProduct.id : null;
    }

    public override void Init()
    {
        base.Init();

        if (mStarterProductId != null)
        {
            CurrentAccount = smobile.comcore.cache.GetAccountByID(mStarterProductId);
        }

        CreateServiceCall<wsCediesGetDashboardIn, wsCediesGetDashboardOut>().SetStartAction((A, B) =>
            smobile.comcore.wsCediesGetDashboard(A, CurrentProduct.id, B)
        ).SetSuccessHandler((req, resp) => OnDashboardLoaded(req, resp)
        ).SetBusinessErrorsHandler(null).Run();
    }

    private void OnDashboardLoaded(wsCediesGetDashboardIn pIn, wsCediesGetDashboardOut pOut)
    {
        Loan = pOut.loanData;
        LoanNumber = pOut.loanNumber;
        TotalAmount = pOut.totalAmount;
        // Runs after the three properties are set, so anything that reacts to loaded data reads
        // the new values.
        SetDataLoaded();
    }

    public void StartNewApplication()
    {
        CreateServiceCall<wsCediesStartApplicationIn, wsCediesStartApplicationOut>().SetStartAction((A, B) =>
            smobile.comcore.wsCediesStartApplication(A, B)
        ).SetSuccessHandler((_, resp) =>
        {
            smobile.Navigator.OpenCediesPublicity(resp, false);
        }).SetBusinessErrorsHandler(null).Start(ServiceTimeout);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCediesHistory, Navigation.Source, null);
    }
}
