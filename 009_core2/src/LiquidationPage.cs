/*
 * Loads a liquidation from the wsPLLiquidation service when the screen initializes, keeps the
 * returned liquidation and completion flag for the view, and marks data loaded. On a business
 * error it shows failure feedback whose action redirects to the product store. That message is the
 * first error's client text, or a translated fallback.
 */
using core2;

internal partial class LiquidationPage : ScreenBase3<LiquidationView>, ILiquidationContract, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    private PPLLiquidation liquidation;

    private bool isCompleted;

    public PPLLiquidation Liquidation
    {
        get
        {
            return liquidation;
        }
        private set
        {
            liquidation = value;
        }
    }

    public bool IsCompleted
    {
        get
        {
            return isCompleted;
        }
        private set
        {
            isCompleted = value;
        }
    }

    public LiquidationPage(IViewPresenter pParent)
        : base(pParent)
    {
    }

    public override void Init()
    {
        base.Init();
        // The success and business-error handlers are attached before Run, so Liquidation and
        // IsCompleted keep their defaults until OnLiquidationLoaded runs.
        CreateServiceCall<wsPLLiquidationIn, wsPLLiquidationOut>().SetStartAction(smobile.comcore.wsPLLiquidation).SetSuccessHandler(OnLiquidationLoaded).SetBusinessErrorsHandler(ShowLiquidationError)
                .Run();
    }

    private void OnLiquidationLoaded(wsPLLiquidationIn pIn, wsPLLiquidationOut pOut)
    {
        Liquidation = pOut.liquidation;
        IsCompleted = pOut.isCompleted;
        SetDataLoaded();
    }

    protected void ShowLiquidationError(wsBusinessError[] pErrors)
    {
        string text = null;
        // A null or empty error array, a null first error or an empty clientMsg all lead to the
        // fallback text below; only the first error is ever read.
        if (pErrors != null && pErrors.Length != 0)
        {
            wsBusinessError firstError = pErrors[0];
            text = (firstError == null) ? null : firstError.clientMsg;
        }
        if (string.IsNullOrEmpty(text))
        {
            text = TranslationExtensions.Translate(StringTable.GetString(33437), Dict.Main);
        }
        RedirectionState redirect = new RedirectionState(InvokationSource.pl_redirect, RedirectionTarget.none, null);
        View.ShowFeedback(false, text, delegate
        {
            smobile.Navigator.RedirectToProductStore(redirect, StorePageType.Store);
        }, true);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePLLiquidation, Navigation.Source, null);
    }
}
