// Presenter-side interfaces named in the base lists of the screens D–L. None is called through:
// each marks the presenter named beside it (see PresenterContracts.cs for the others).
interface IFinSitDashboardPresenter { }   // FinSitDashboard
interface IDomiciliationPresenter { }   // DomiciliationPage
interface IDebitAccountPickerPresenter { }   // DebitAccountPicker
interface IDatePickerPresenter { }   // DatePicker2
interface IFinSitAccountPickerPresenter { }   // FinSitAccountPicker
interface IDashboardPresenter { }   // DashboardPresenter
interface IPfmIncomesExpensesPresenter { }   // IncomesExpensesPage
interface ICduDashboardPresenter { }   // DashboardScreenBase
interface IElementPickerPresenter { }   // ElementListPicker, ElementArrayPicker
interface IDorteLioSignaturePresenter { }   // DorteLioSignaturePage
interface IDashboardScreen { }     // DashboardSectionsScreen
interface IHelpCenterScreen { }    // HelpCenterPage
interface IAddAccountView { }      // DigicashAddToAccountScreen
interface IDigicashAccountsView { } // DigicashAccountsScreen
interface ILiquidationContract { } // LiquidationPage
interface IPageState { }           // ElectronicDocumentsPage
interface IScreen2 { }             // MessageScreen
interface IInscriptionView { }        // DigicashInscriptionScreen
interface IFaqScreen { }             // FaqPage
interface ILoanRecordCreatePresenter { }    // LoanRecordCreatePage
interface ILoanSignatureContract { }        // LoanSignaturePage
interface IIncomesExpensesPresenter { }     // IncomesExpensesPage2
interface IIncomesExpensesEditPresenter { } // IncomesExpensesEditPage
interface IStandardC { }             // DocumentListPage
interface IDatailC { }               // DocumentScanPage
interface ICorrespondanceDetailC { } // MailDetailPage
interface IViewModel { }               // InvestmentModel
interface IBackPressHandler { }      // CountrySelectFragment
