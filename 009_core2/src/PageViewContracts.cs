// The view-side interfaces that the screens name: each is what a presenter may call on its view.

/// <summary>
/// Implemented by DocumentsScreen.
/// </summary>
interface IBackHandler : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of MenuOrderScreen (BulletSelectionPage).
/// </summary>
interface IBulletPresenter : IViewPresenter
{
}

/// <summary>
/// Implemented by the views of the loan rotator items.
/// </summary>
interface IContextualHost : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of MailDetailPage (MessageDetailFragment).
/// </summary>
interface ICorrespondanceDetailS : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of CreditCardTokenPage.
/// </summary>
interface ICreditCardView2 : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of WordBookPage.
/// </summary>
interface IDataReloadable : IViewPresenter, IReloadable
{
}

/// <summary>
/// Implemented by the view of NoNavigationScreenBase.
/// </summary>
interface IImageHost : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of AccountPickerViewModel.
/// </summary>
interface IItemListView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of WorkflowOptionsScreen.
/// </summary>
interface IListScreen : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of ProductNavigator.
/// </summary>
interface INavigationListView : IViewPresenter, IReloadable
{
}

/// <summary>
/// Implemented by the view of NumberPickerPage.
/// </summary>
interface INumberPickerMarker : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of OrderSummaryPage.
/// </summary>
interface IOrderSummaryView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of ProfessionalInfoPage and VerificationPage.
/// </summary>
interface IPageContext : IVerifyExecuteView
{
}

/// <summary>
/// Implemented by the view of TranslationsPage.
/// </summary>
interface IPageHost : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of ProductStorePage.
/// </summary>
interface IPageView : IViewPresenter, IReloadable
{
}

/// <summary>
/// Implemented by the view of PersonalLoanRequestPage.
/// </summary>
interface IPersonalLoanRequestView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of QrScanScreen.
/// </summary>
interface IQrScanView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of RedirectModel.
/// </summary>
interface IRedirectHost : IViewPresenter
{
}

/// <summary>
/// Implemented by PlainTitlePage.
/// </summary>
interface IScreenContent : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of OpenBankPage and WaitScreen.
/// </summary>
interface IScreenContent2 : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of RotatorSectionScreen.
/// </summary>
interface IScreenLifecycle : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of PaymentLimitsViewModel.
/// </summary>
interface ISummaryView2 : IViewPresenter
{
}

/// <summary>
/// Implemented by InstructionScreen.
/// </summary>
interface ITitled : IViewPresenter
{
}

/// <summary>
/// Implemented by LoadableListScreen.
/// </summary>
interface ITitledScreen : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of NamePickerScreen.
/// </summary>
interface INamePickerView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of ImagePickerScreen.
/// </summary>
interface IImagePickerView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of CategoryPickerScreen.
/// </summary>
interface ICategoryPickerView : IViewPresenter
{
}

/// <summary>
/// Implemented by PersonalLoanContactScreen.
/// </summary>
interface PageView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of CgoAcceptancePage (QuestionnaireWebFragment).
/// </summary>
interface AcceptanceViewModel : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of CediesApplication (MatriculeFormView).
/// </summary>
interface CediesView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of TppConsentBase (ProductListScreen2).
/// </summary>
interface ChainView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of CreditCardLimitPage.
/// </summary>
interface CreditCardLimitView : IDisclaimerToggleView
{
}

/// <summary>
/// Implemented by the view of EmptyPage.
/// </summary>
interface EmptyViewModel : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of EncouragementPage.
/// </summary>
interface EncouragementViewModel : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of LoanDemandPage.
/// </summary>
interface LoanDemandView : IViewPresenter, IFilePresenter
{
}

/// <summary>
/// Implemented by the view of OoQuestionnairePage.
/// </summary>
interface OoQuestionnaireViewModel : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of OrderTypeSelector.
/// </summary>
interface OrderTypeModel : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of OtherTransfersPage.
/// </summary>
interface OtherTransfersModel : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of PayconiqConsentPage.
/// </summary>
interface PayconiqConsentHostView : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of PersonalDataScreen.
/// </summary>
interface PersonalDataViewContext : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of PracticalToolsPage.
/// </summary>
interface ToolsScreenModel : IViewPresenter
{
}

/// <summary>
/// Implemented by the view of MarketPickerViewModel.
/// </summary>
interface ViewModelContext : IViewPresenter
{
}
