// The presenter-side interfaces that the screens name in their base lists. None is called through:
// each marks the presenter named beside it, and the views reach their presenters by class.
interface IPortfolioDetailPresenter { } // PortfolioDetailPageBase
interface ILanguagePresenter { }    // LanguagePage
interface IPinInformationPresenter { } // PinInformationPage
interface IPfmSettingsPresenter { } // PfmSettingsPresenter
interface IRoboDetailPresenter { }  // RoboDetailScreen
interface IRoboSubscriptionPresenter { } // RoboSubscriptionScreen
interface IRoboInvestProfilePresenter { } // RoboInvestProfileScreen
interface IProfessionalInfoStepPresenter { } // ProfessionalInfoStep
interface IOptInPresenter { }       // OptInPresenter
interface ISavingGoalsPresenter { } // SavingGoalsScreen
interface INamePickerPresenter { }  // NamePickerScreen
interface IImagePickerPresenter { } // ImagePickerScreen
interface ICategoryPickerPresenter { } // CategoryPickerScreen
interface ISavingGoalEditorPresenter { } // SavingGoalEditorScreen
interface ISignaturePresenter { }   // SignaturePageBase and its pages
interface IOrderSignaturePresenter { } // OrderSignatureScreen
interface IProfessionalListPresenter { } // ProfessionalListPage
interface IOpenBankPresenter { }    // OpenBankPage
interface IPostOnboardingSurveyPresenter { } // PostOnboardingSurvey
interface IProductSignaturePresenter { } // ProductSignaturePage
interface IPaymentAmountPickerPresenter { } // PaymentAmountPicker
interface IPushConfirmationPresenter { } // PushConfirmationPresenter
interface IAnalysisModel { }        // RotatorSectionScreen
interface ICancellable { }          // NewsRequestPageBase, PinVerificationScreen2 and the signature pages
interface ICardSource { }           // PersonalLoanRotatorItem and HousingLoanRotatorItem
interface ICoBorrowerContract { }   // CoBorrowerPage
interface IDateBound { }            // PeriodicityPage
interface IDetailContent { }        // NewsDetailPage
interface IEmptyView { }            // EmptyPage
interface IEncouragementView { }    // EncouragementPage
interface IFocusable { }            // ProfessionalInfoPage and the edit screens
interface IImageModel { }           // NoNavigationScreenBase
interface ILoanDemandContract { }   // LoanDemandPage
interface IMenuOrderView { }        // MenuOrderScreen
interface INumberSelectionListener { } // NumberPickerPage
interface IOrderBookPresenter { }   // OrderBookPageBase
interface IOrderSummaryActions { }  // OrderSummaryPage
interface IOtherTransfersScreen { } // OtherTransfersPage
interface IPackageView { }          // PackageDetailPage
interface IPageContent { }          // NewsCenterPageBase
interface IPageHeader { }           // NewsRequestPageBase and the signature pages
interface IParameterizedView { }    // OoParameterPage
interface IPayconiqCC { }           // QrScanScreen
interface IPayconiqConfigurationPage { } // PayconiqConfigurationPage
interface IPayconiqConsentPage { }  // PayconiqConsentPage
interface IPayconiqHost { }         // PayconiqDashboardPage
interface IPayconiqSetup { }        // PayconiqSetupPage
interface IPayconiqToken { }        // PayconiqTokenPage
interface IPersonalDataScreen { }   // PersonalDataScreen
interface IPersonalLoanOverviewPresenter { } // PersonalLoanOverviewPage
interface IPersonalLoanRequestPresenter { } // PersonalLoanRequestPage
interface IPersonalLoanSimulationPresenter { } // PersonalLoanSimulationPage
interface IPinSetupController { }   // PinSetupScreen
interface IQuestionnaireView { }    // PreQuestionnaireSummaryPage
interface IRecurringPage { }        // RecurringPaymentPage
interface IRotatorContent { }       // PracticalToolsPage
interface IScreenActions { }        // PayconiqP2PInitiation
interface IServiceRefreshable { }   // MailAndDocumentsPage
interface ISignatureContract { }    // PersonalLoanContactPage
interface ISmsView { }              // SmsValidationPage
interface ISummaryView { }          // QuestionnaireBase and its pages
interface IUploadView { }           // UploadDocumentsPage
interface IWordBookView { }         // OoQuestionnairePage
interface IProfessionalInfoPresenter { } // ProfessionalInfoPage
