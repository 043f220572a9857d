// The presenter-side interfaces that screens of S–Z name in their base lists. None is called
// through: each marks the presenter named beside it, and the views reach their presenters by class.
interface ISPensionSignatureScreen { }  // SPensionSignaturePage
interface IScannerPresenter { }         // ScannerPresenterBase
interface IPublicityScreen { }          // SPensionPublicityPage
interface ISPensionDashboardHost { }    // SPensionDashboardPage
interface ISigningPage { }              // SPensionSigningPage
interface IPage { }                     // SPensionSimulationPage
interface IRotatorItem { }              // SavingGoalPresenter
interface ISavingGoalPaymentModel { }   // SavingGoalPaymentScreen
interface IRefreshable { }             // SavingGoalsScreen2
interface IPageSign : IPdfDocumentView { }   // SignDocumentsPage, the view of SPensionSigningPage
interface ISignatureRequestContract { } // SignatureRequestPage, InformationItem
interface ISignDocScreen { }            // InformationItem
interface IPaymentPage { }              // SinglePaymentPage
interface ISecondStepModel { }          // SecondStep
interface DateModel : IViewPresenter { } // ModelState and ValueDialog, the views of ExpiryDatePicker
interface ISigningInstructionsModel { } // SigningInstructionsStep
interface IScreenshotScreen { }         // ScreenshotSendFragment
interface CDUMainActivity : IViewPresenter { } // MobileDebugFragment, the view of ScreenshotSendFragment
interface IConsentDetailsView : IViewPresenter { } // ScreenBase2, the view of ConsentAuthorisationDetailsPage
interface ISignDocumentPresenter { }    // SignDocumentPage
interface ISignDocumentView : IViewPresenter { } // the view of SignDocumentPage
interface ISamlAuthorizationPresenter { } // SamlAuthorizationPage
interface IProductSwitchPresenter { }   // SamlAuthorizationPage
interface IListHost { }                // SearchableListFragment
interface IMultiSelectListener { }      // SelectableListBase
interface ISectionPresenter { }         // SectionPage
interface IBackable { }                 // WorkflowOptionsScreen, AuthPinScreen
interface IAuthOptionsPresenter { }     // WorkflowOptionsScreen
interface IBankingChain { }             // TppConsentBase
interface ITokenActivationPresenter { } // TokenActivationScreen
interface IZipCodeScreen { }            // ZipCodePickerScreen
interface ICountrySelectionScreen { }   // CountrySelectionPage
interface ISelectionListScreen { }      // SelectableListPage
interface ITaxInfoScreen { }            // TaxInfoPage
interface IWordBookScreen { }           // WordBookPage
interface IVpoContractSigningScreen { } // VpoContractSigningPage
interface ITransferDomiciliationScreen { } // TransferDomiciliationPage
interface ICurrencyPickerScreen { }     // CurrencyPickerPage
interface IPackageSelectionScreen { }   // PackageSelectionPage
interface ITransactionHistoryPresenter { } // TransactionHistoryPageBase
interface ILoanHistoryView { }          // TransactionHistoryPage
interface ICodeScreen : IViewPresenter { }        // CodeEntryFragment, the view of TokenActivationScreen
interface IRefreshableScreen : IViewPresenter, IReloadable { } // ToggleScreen, the view of CardAddressPage
interface ICityStreetView : IViewPresenter { }   // SelectableListPage2, the view of CityStreetPickerBase
