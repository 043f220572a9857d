using System.Collections.Generic;

// The views that the router gives the presenters it builds, where no other file holds them. Each
// draws its presenter's data through the base screen; the presenter named beside it is its page.

interface kz : IViewPresenter { }                            // CurrencyPickerPage
interface lc : IViewPresenter { }                            // FinSitAccountPicker
interface IStmtDetailS : IViewPresenter { }                  // DocumentScanPage
interface FaqScreenModel : IViewPresenter { }                // FaqPage
interface qo : IViewPresenter { }                            // TransferDomiciliationPage
interface ScreenModel : IViewPresenter { }                   // AccountPickerPage3

internal abstract class RouterView<P> : SequentialPage<P> where P : BasePresenter
{
    protected RouterView() { }

    protected RouterView(bool pSequential) : base(pSequential) { }

    protected override void ManageData()
    {
    }

    public void ReloadData(AccountOrigin origin)
    {
        SetDataLoaded();
    }
}

internal sealed class bnx : RouterView<CurrencyPickerPage>, kz { public bnx(bool pSequential) : base(pSequential) { } }
internal sealed class bos : RouterView<FinSitAccountPicker>, lc { public bos(bool pSequential) : base(pSequential) { } }
internal sealed class bob : RouterView<PackageSelectionPage>, IModalPresenter
{
    public bob(bool pSequential = false) : base(pSequential) { }

    public void CloseModal() => Page.StopNavigationChain();
}
internal sealed class boc : RouterView<OrderSummaryPage>, IOrderSummaryView { }
internal sealed class bkz : RouterView<DocumentScanPage>, IStmtDetailS { }
internal sealed class bxa : RouterView<AccountPickerPage3>, ScreenModel { }
internal sealed class bbw : RouterView<NamePickerScreen>, mw { public bbw(bool pSequential) : base(pSequential) { } }
internal sealed class bbx : RouterView<ImagePickerScreen>, mx { public bbx(bool pSequential) : base(pSequential) { } }
internal sealed class AmountSelectionPage : RouterView<AmountPicker2>, IAmountPickerOptions { public AmountSelectionPage(bool pSequential) : base(pSequential) { } }
internal sealed class bqr : RouterView<OoQuestionnairePage>, OoQuestionnaireViewModel { }
internal sealed class bqn : RouterView<MessageScreen>, ScreenModel2 { }
internal sealed class BarcodeScanScreen : RouterView<QrScanScreen>, IQrScanView { }
internal sealed class NewsScreen : RouterView<FaqPage>, FaqScreenModel { }
internal sealed class ExpandableListScreen2 : RouterView<OtherTransfersPage>, OtherTransfersModel { }
internal sealed class WebViewScreen : RouterView<HelpCenterPage>, HelpCenterModel { }
internal sealed class LoanContext : RouterView<ConventionRequestScreen>, LoanDemandView { }
internal sealed class brs : RouterView<TransferDomiciliationPage>, qo { public brs(bool pSequential) : base(pSequential) { } }

internal sealed class boa : RouterView<ProductCardPage>, ICardConfigurationView
{
    public void OpenCardConfiguration() => SetDataLoaded();

    public void RefreshUI() => SetDataLoaded();

    public void ToggleContinue() => SetDataLoaded();
}

internal sealed class ToolbarSettings : RouterView<GdprRedirectController>, ICommercialCommunicationView
{
    public void ManageCommercialCommunicationArea() => SetDataLoaded();
}

internal sealed class bqs : RouterView<PackageDetailPage>, IModalDismissView
{
    public void CloseModal() => Page.StopNavigationChain();
}

internal sealed class bsx : RouterView<PayconiqTokenPage>, ITokenLockView
{
    public void ResetToken() => SetDataLoaded();

    public void LockToken() => Block();

    public void UnlockToken() => Unblock();
}

internal sealed class bsw : RouterView<PayconiqSetupPage>, IDataDisplayView
{
    public void DisplayData() => SetDataLoaded();
}

internal sealed class bwx : RouterView<ProfessionalInfoStep>, IListRefreshView
{
    public void Refresh(List<PairItem> data) => SetDataLoaded();
}

internal sealed class brr : RouterView<CreditorPickerScreen>, ICreditorsView
{
    public brr(bool pSequential) : base(pSequential) { }

    public void PopulateFilteredResults() => SetDataLoaded();

    public void ShowSelectedCreditors() => SetDataLoaded();
}

internal sealed class AccountEntryScreen : RouterView<PayconiqP2PInitiation>, IRefreshableContentView
{
    public void Refresh() => SetDataLoaded();
}

internal abstract class LimitView<P, A> : ActionFragment<P, A> where P : LimitPageBase<A> where A : IDisclaimerToggleView
{
    public void PresentDisclaimer(string pTitle, string[] pContent) => SetDataLoaded();

    public void HideDisclaimer() => SetDataLoaded();
}

internal sealed class azn : LimitView<CreditLimitPage, IDisclaimerToggleView>, IDisclaimerToggleView { }
internal sealed class azo : LimitView<EndDatePage, IDisclaimerToggleView>, IDisclaimerToggleView { }

internal sealed class bim : LimitView<CreditCardLimitPage, CreditCardLimitView>, CreditCardLimitView { }

internal sealed class QuestionnaireHost : TypedGroupPageContainer<QuestionnaireScreenBase>, IPageReloadView
{
    public void ReloadCurrentPage() => SetDataLoaded();

    public void DisplayQuestion() => SetDataLoaded();

    public void ManageContinueButton() => SetDataLoaded();
}

internal sealed class QuestionScreenModel : TypedGroupPageContainer<RoboQuestionnaireStepBase>, IQuestionnaireView2
{
    public QuestionScreenModel(bool pSequential)
    {
        IsSequential = pSequential;
    }

    public void DisplayQuestion(int questionIndex, bool isCompleted = false) => SetDataLoaded();

    public void EnableContinueButton(bool isEnabled) => SetDataLoaded();

    public void HideDisclaimer() => SetDataLoaded();

    public void PresentDisclaimer(string[] impacts) => SetDataLoaded();

    public void SetProductDefVisibility(bool isVisible) => SetDataLoaded();
}

internal sealed class CategoryPickerView : RouterView<CategoryPickerScreen>, mz { public CategoryPickerView(bool pSequential) : base(pSequential) { } }

internal sealed class SimulationView : RouterView<SavingGoalEditorScreen>, ISimulationView
{
    public void ShowSimulation() => SetDataLoaded();
}

/// <summary>
/// The layer over the screens that holds the rotator menu; showing it opens the menu.
/// </summary>
internal sealed class MapOverlay : Android.Widget.FrameLayout
{
    public MapOverlay(Android.Content.Context context) : base(context) { }

    public RotatorBase Navigator { get; set; }

    public void Show()
    {
        Visibility = Android.Views.ViewStates.Visible;
        Navigator?.Open();
    }
}

/// <summary>
/// The tab bar under the screens; it is animating while it slides in or out.
/// </summary>
internal sealed class TabBarLayout : Android.Widget.LinearLayout
{
    public TabBarLayout(Android.Content.Context context) : base(context) { }

    public bool IsAnimating { get; set; }
}
