/*
 * Declares the contracts and small data carriers that tie the Android screens to their presenters.
 * Screen interfaces are built by combining capability interfaces such as IScreen and IDataBound.
 * Callback interfaces, IViewPresenter and its descendants, let presenters push results back into
 * views, and further contracts cover navigation, dialogs and redirects. Item-data classes hand
 * labels, images and Action callbacks to list rows, while the RecyclerView holders resolve their
 * child views by resource id once, in their constructors, so binding code reuses those references.
 * Alongside sit a progress-bar animation, transition presets built from animation resource ids,
 * toolbar colour selection and static layout values shared across the process.
 */
using System;
using System.Collections.Generic;

using Android.Content;

using core2;

/// <summary>
/// Screen that is fed a request together with its response. The constraints tie TView to
/// IViewPresenter, TRequest to wsRequest and TResponse to wsResponse, so an implementation cannot
/// pair unrelated types.
/// </summary>
internal interface IRequestResponseView<TView, TRequest, TResponse> : IBusinessErrorView<TView>, IScreen where TView : IViewPresenter where TRequest : wsRequest where TResponse : wsResponse
{
	void RePopulate(TRequest pRequest, TResponse pResponse);
	/// <summary>
	/// Unlike RePopulate, this returns a bool, so the caller learns an outcome of binding the
	/// request/response pair; what true means is left to each implementation.
	/// </summary>
	bool BindData(TRequest pRequest, TResponse pResponse);
}

/// <summary>
/// Groups a two-choice dialog with one callback for each of its outcomes, cancel and validate.
/// </summary>
internal interface IPopupActions
{
	IDualChoiceDialog Popup { get; }
	void OnCanceled();
	void OnValidated();
}

/// <summary>
/// Saving takes the whole Beneficiary object, while removal needs only its ID.
/// </summary>
internal interface IBeneficiaryManagement : IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
	void SaveBeneficiary(Beneficiary pB);
	void RemoveBeneficiary(ID pBenefID);
}

/// <summary>
/// Off is the first member, so it is the value 0 and what default(ToggleState) and an unassigned
/// field of this type hold.
/// </summary>
internal enum ToggleState
{
	Off,
	On
}

internal interface IIbanVerification : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	bool VerifyIBAN(string pIBAN);
}

/// <summary>
/// No is the first member, so an unassigned YesNoChoice reads as No (0).
/// </summary>
internal enum YesNoChoice
{
	No,
	Yes
}

/// <summary>
/// Row data for an image-based action. The constructor passes -1 as the TaggedItem number, so every
/// instance carries that same number instead of one chosen by the caller.
/// </summary>
internal class ImageActionData : TaggedItem
{
	public string Label;
	public SImages Images;
	public Action OnSelected;

	/// <summary>
	/// OnSelected is stored as given and may be null; isVisible defaults to true.
	/// </summary>
	public ImageActionData(string label, SImages images, Action onSelected, bool isVisible = true) : base(-1, isVisible)
	{
		Label = label;
		Images = images;
		OnSelected = onSelected;
	}
}

/// <summary>
/// Description, ExtraImages and OnConfirmed are not set by the constructor, so they stay null until
/// the caller assigns them after construction.
/// </summary>
internal class ExtendedImageActionData : ImageActionData
{
	public string Description;
	public SImages ExtraImages;
	public Action OnConfirmed;

	public ExtendedImageActionData(string label, SImages images, Action onSelected, bool isVisible = true) : base(label, images, onSelected, isVisible)
	{
	}
}

/// <summary>
/// The constructor only forwards its arguments to IdItem; every field declared here keeps its
/// default (null or false) until assigned.
/// </summary>
internal sealed class PhoneNumberFormData : IdItem
{
	public PhoneTypeEnum PhoneType;
	public SImages Images;
	public Action OnSubmit;
	public Action<CountryPhoneCode> OnCountrySelected;
	public string Prefix;
	public string Number2;
	public bool IsMobile;

	public PhoneNumberFormData(ID identifier, string subtitle, string detail, int number, bool isVisible = true) : base(identifier, subtitle, detail, number, isVisible)
	{
	}
}

/// <summary>
/// Address row that can also act as a toggle. Title, name, checked state and the change callback
/// belong to ToggleItem, and the address parts are stored here.
/// </summary>
internal class AccountAddressData : ToggleItem
{
	public string Street;
	public bool HasPostalBox;
	public string City;
	public CDUTypeAccountAddress AddressType;
	public string Country;

	/// <summary>
	/// The parameter order differs from the field order: addressType comes before city and country,
	/// and hasPostalBox comes after them. Positional calls must follow this signature.
	/// </summary>
	public AccountAddressData(string title, string name, string street, CDUTypeAccountAddress addressType, string city, string country, bool hasPostalBox, bool isChecked, Action<bool> checkedChanged, bool isVisible = true) : base(title, name, isChecked, checkedChanged, isVisible)
	{
		Street = street;
		AddressType = addressType;
		City = city;
		Country = country;
		HasPostalBox = hasPostalBox;
	}

	/// <summary>
	/// Shorthand for rows that are not toggled. For example, new AccountAddressData("t", "n", "s",
	/// type, "c", "co") chains to the full constructor with hasPostalBox false, isChecked false and
	/// a null checkedChanged.
	/// </summary>
	public AccountAddressData(string title, string name, string street, CDUTypeAccountAddress addressType, string city, string country, bool isVisible = true) : this(title, name, street, addressType, city, country, false, false, null, isVisible)
	{
	}
}

/// <summary>
/// Only the number and visibility are set at construction; SignatureBytes, Images and OnCompleted
/// stay null until assigned.
/// </summary>
internal sealed class SignatureImageData : TaggedItem
{
	public byte[] SignatureBytes;
	public SImages Images;
	public Action OnCompleted;

	public SignatureImageData(int number, bool isVisible = true) : base(number, isVisible)
	{
	}
}

/// <summary>
/// Holds a question, its current answer and the callback that receives a new answer; all three are
/// set by the constructor.
/// </summary>
internal class ToggleConfirmationData : TaggedItem
{
	public bool IsConfirmed;
	public string Message;
	public Action<bool> OnAnswered;

	public ToggleConfirmationData(string message, bool isConfirmed, Action<bool> onAnswered, int number, bool isVisible = true) : base(number, isVisible)
	{
		Message = message;
		IsConfirmed = isConfirmed;
		OnAnswered = onAnswered;
	}
}

/// <summary>
/// Default is the first member, so an unassigned StatusFilter is Default (0).
/// </summary>
internal enum StatusFilter
{
	Default,
	Active
}

/// <summary>
/// Adds an image path on top of the panel contract; IEventPanel can be declared later in the file
/// because C# type order doesn't matter.
/// </summary>
internal interface IImagePathEvent : IEventPanel
{
	string GetPathToImage();
}

/// <summary>
/// Panel contract. EventType lets a host tell panel kinds apart by CLR Type, and the three hooks
/// cover showing, dismissing and redirecting.
/// </summary>
internal interface IEventPanel
{
	Type EventType { get; }
	void OnShow();
	void OnDismiss();
	void OnRedirect();
}

/// <summary>
/// Closed is value 0, so a fresh PanelState field reads as Closed.
/// </summary>
internal enum PanelState
{
	Closed,
	Opened
}

internal interface IMarketSwitch : IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    void SwitchMarket(Exchange pMarket);
}

/// <summary>
/// Combines an accept/decline answer with exit and a Done query whose bool result the caller reads
/// back.
/// </summary>
internal interface IRevolvingWarning : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	void AcceptRevolvingWarning(bool hasAccepted);
	void Exit();
	bool Done();
}

/// <summary>
/// IScreen and the other interfaces after IRevolvingWarning are already inherited through it;
/// listing them again adds no members in C#.
/// </summary>
internal interface ILimitSelection : IRevolvingWarning, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	/// <summary>
	/// ILimitSelection, IEndDateSelection and IDppAcceptance each declare SetValue with a different
	/// parameter type: Amount, DateTime and bool.
	/// </summary>
	void SetValue(Amount selectedLimit);
}

internal interface IEndDateSelection : IRevolvingWarning, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    void SetValue(DateTime selectedEndDate);
}

/// <summary>
/// Members take the values 0, 1 and 2 in declaration order, so the default is Low.
/// </summary>
internal enum PaymentChoice
{
	Low,
	Medium,
	High
}

/// <summary>
/// Mutable static values shared by the whole process. Each reads as 0 until something assigns it,
/// so code that reads them before that assignment gets zero sizes and counts.
/// </summary>
internal static class LayoutMetrics
{
	internal static float RowHeight;

	internal static int ColumnCount;
	internal static float PaddingTop;

	internal static float PaddingBottom;
	internal static float PaddingLeft;

	internal static float PaddingRight;

	internal static int MaxLines;
	internal static int MinLines;
}

internal interface IDppAcceptance : IRevolvingWarning, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	void SetValue(bool dppAccepted);
}

/// <summary>
/// The property is named with an m prefix but is part of the public contract; SwapItems takes a
/// source and a destination position.
/// </summary>
internal interface IMobileCellReorder
{
    int mMobileCellPosition { get; set; }
    void SwapItems(int from, int to);
}

/// <summary>
/// Navigation stack contract. Peek returns the top presenter, DeepPeek a ScreenBase and
/// InternalPeek the raw support Fragment. Entries and BackStackEntryCount are separate counts.
/// </summary>
internal interface INavigationStack
{
    int Entries { get; }
    int BackStackEntryCount { get; }
    bool IgnoreHomeReturn { get; }

    ScreenBase GetEntryAt(int index);

    ScreenBase DeepPeek();
    IViewPresenter Peek();
    Android.Support.V4.App.Fragment InternalPeek();
	void InternalPop();
	/// <summary>
	/// pModal defaults to false, so a plain Pop() is the non-modal pop.
	/// </summary>
	void Pop(bool pModal = false);

	/// <summary>
	/// Returns a bool, so callers can tell the outcome; the pAnimated flag is passed by the caller.
	/// </summary>
	bool PopAll(bool pAnimated);
	Stack<IViewPresenter> GetAllPrimaryVC();
	/// <summary>
	/// Unlike Push, InitTop takes no ViewTransition and returns nothing.
	/// </summary>
	void InitTop(BasePresenter pC);
	/// <summary>
	/// Takes the presenter and the transition to play; the ViewTransition presets below supply the
	/// four animation ids.
	/// </summary>
	bool Push(BasePresenter pC, ViewTransition anim);
	bool ExecutePendingTransaction();
	void ClearStack();
}

/// <summary>
/// Stack for feedback dialogs, kept apart from the screen stack. IsFeedbackOpen, DialogPeek and the
/// push/pop/dismiss methods work on this stack only.
/// </summary>
internal interface IFeedbackDialogStack
{
	bool IsFeedbackOpen { get; }
	void Add(ControllerWrapper entry);
	FeedbackDialogFragment DialogPeek();
	void FeedbackPush(MessageDialogFragment alert);
	void KillFeedback();
	bool DialogPush(BasePresenter pC);
	void ClearDialogChain();
	bool DialogPopover(FeedbackDialogFragment dialog);
	bool DialogDismiss(FeedbackDialogFragment dialog);
}

/// <summary>
/// Pushes a contextual fragment against a host screen; ContextualPop takes no argument and returns
/// a bool.
/// </summary>
internal interface IContextualViewStack
{
	bool ContextualPush(ScreenFragment contextualView, ScreenBase host);
    bool ContextualPop();
}

/// <summary>
/// Entry points for leaving the current screen: external apps, links and files, shares, and
/// redirections to specific in-app destinations.
/// </summary>
internal interface IAppNavigator
{
	/// <summary>
	/// waitResult defaults to false and koCB to null, so callers that pass neither get no failure
	/// callback; koCB receives a string.
	/// </summary>
	void OpenApplication(Intent intent, bool waitResult = false, Action<string> koCB = null);
	void OpenLink(string url);
    void OpenPDF(string remote_url);
	void OpenLocalFileWithPrivateStorage(string pLocalPath);
	void ShareLocalFileWithPrivateStorage(string pLocalPath);
	void ShareTextUrl(string pText, string pUrl);

	void AccessShortcut(string tag, Action pCallback);

	/// <summary>
	/// pOrderId is optional and defaults to null.
	/// </summary>
	void OpenFinancialInstruments(FinInstrumentsPage page, ID pOrderId = null);

	void RedirectToRoboSimulator(RedirectionState pContext);
	void RedirectToOrderDetail(ID pOrderId, RedirectionState pContext);
	/// <summary>
	/// Takes a RedirectWithContext where the other redirections take a RedirectionState.
	/// </summary>
	void RedirectToTransactionDetail(FinSitDashboardProduct pAccount, ID pTransactionId, RedirectWithContext pContext);
	void RedirectToMailDetail(ID pMailId, ID pMailBoxId, RedirectionState pContext);
	void RedirectToMessages(RedirectionState pContext);
	void RedirectToNewMessageWithDocuments(DocumentsFiltered pDocumentsFiltered, RedirectionState pContext);
	void RedirectToDomicilations(RedirectionState pContext);

	void RedirectToSecurityDetail(string pIsin, RedirectionState pContext);
    void RedirectToSpeedInvest(Amount pInitialCapital, Amount pMonthlyInvestment, RedirectionState pContext);
	void RedirectToRoboSubscription(Amount pInitialCapital, Amount pMonthlyInvestment, RedirectionState pContext);
	void RedirectToOptions(int pOptionPage, RedirectionState pContext);
	void RedirectToSitFin(RedirectionState pContext);
	void OpenRoboSimulator(RedirectionState pContext);
	void OpenRoboPublicity(RedirectionState pContext);
	
	void RedirectToGoalDetails(ID goalId, RedirectionState pContext);

	void RedirectToPFMDashboard(RedirectionState pContext);

	void RedirectToCDUDashboard(RedirectionState pContext);
	/// <summary>
	/// Returns the built BasePresenter instead of navigating, so a caller can decide when to push
	/// it.
	/// </summary>
	BasePresenter BuildCDUDashboardChain(RedirectionTarget pTarget);

	void RedirectToPLResult(RedirectionState pContext, PLStatusResultEnum pStatus, LoanRecord pRecord);

	/// <summary>
	/// When no start page is given, StorePageType.Store is used.
	/// </summary>
	void RedirectToProductStore(RedirectionState pContext, StorePageType pStartPage = StorePageType.Store);

	/// <summary>
	/// Destination, amount and duration arrive as plain ints.
	/// </summary>
	void RedirectToPLSimulator(RedirectionState pContext, int pLoanDestinationId, int pLoanAmount, int pLoanDuration);

    void RedirectToCommunicationDocument(RedirectionState pContext);
}

/// <summary>
/// Bundles four animation resource ids in the order enter, exit, pop-enter and pop-exit. A 0 id is
/// how Android fragment custom animations mean no animation for that slot.
/// </summary>
internal struct ViewTransition
{
	/// <summary>
	/// Fade and SlideIn are built from the same four resources, so both give the same animation.
	/// These presets are public static fields and not readonly, so an assignment to one changes it
	/// for every later user.
	/// </summary>
	public static ViewTransition Fade = new ViewTransition(Resource.Animation.animation_enter_right, Resource.Animation.animation_zsl_exit_left, Resource.Animation.animation_enter_left, Resource.Animation.animation_zsl_exit_right);
	public static ViewTransition SlideIn = new ViewTransition(Resource.Animation.animation_enter_right, Resource.Animation.animation_zsl_exit_left, Resource.Animation.animation_enter_left, Resource.Animation.animation_zsl_exit_right);
	/// <summary>
	/// Pop-enter is 0, so only the entering, exiting and pop-exit views animate.
	/// </summary>
	public static ViewTransition SlideOut = new ViewTransition(Resource.Animation.animation_enter_bottom, Resource.Animation.animation_exit_top, 0, Resource.Animation.animation_exit_bottom);
	/// <summary>
	/// Despite its name, None sets an enter and a pop-exit animation from the pin dialog pair; only
	/// exit and pop-enter are 0.
	/// </summary>
	public static ViewTransition None = new ViewTransition(Resource.Animation.animation_pin_dialog_in, 0, 0, Resource.Animation.animation_pin_dialog_out);

	public int EnterAnimation;
	public int ExitAnimation;
	public int PopEnterAnimation;
	public int PopExitAnimation;

	/// <summary>
	/// The positional parameters map in order: start1 to EnterAnimation, start2 to ExitAnimation,
	/// end1 to PopEnterAnimation and end2 to PopExitAnimation.
	/// </summary>
	public ViewTransition(int start1, int start2, int end1, int end2)
	{
		EnterAnimation = start1;
		ExitAnimation = start2;
		PopEnterAnimation = end1;
		PopExitAnimation = end2;
	}
}

internal interface ISearchToggle
{
	bool IsSearchEnabled { get; }
	Android.Views.IMenuItem SearchIcon { get; }

	void BlockSearchMode();
	void UnblockSearchMode();
}

/// <summary>
/// Adds a read-only IsSearchBlocked flag to the block and unblock calls, so callers can query the
/// state they set.
/// </summary>
internal interface ISearchLockable : ISearchToggle
{
	bool IsSearchBlocked { get; }

}

/// <summary>
/// Payment flow contract: check the data is complete, verify it, then run the payment, with
/// Dortelio needed when NeedsDortelio returns true.
/// </summary>
internal interface IPaymentFlow : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
	bool IsComplete();
	bool NeedsDortelio();
	bool Verify();
	bool ExecutePayment();
}

/// <summary>
/// ListPosition is read-write, so a value recorded in OnSave can be read back in OnRestore; both
/// receive the ListView itself.
/// </summary>
internal interface IListStateful
{
	int ListPosition { get; set; }
	void OnSave(Android.Widget.ListView lv);
	void OnRestore(Android.Widget.ListView lv);
}

/// <summary>
/// Exposes each order-form section as its own View plus the labels record. GatherIndicators returns
/// an IEnumerable, which a caller may enumerate lazily.
/// </summary>
internal interface IOrderFormView
{
	int OrderTypeLayout { get; }
	Android.Views.View DesignationSection { get; }
	Android.Views.View UnitsSection { get; }
    Android.Views.View MarketSection { get; }
    Android.Views.View MarketPriceSection { get; }
    Android.Views.View MifidFeesSection { get; }
	Android.Views.View EstimatedCostsSection { get; }
	Android.Views.View CurrentAccountSection { get; }
	Android.Views.View PortfolioSection { get; }
	TextRecord VCLabels { get; }
	void SetView(Android.Views.View v);
	void PrepareCells();
	/// <summary>
	/// The parameter is named disable, so passing true matches the disabling case by its name.
	/// </summary>
	void ToggleIndicators(bool disable);
	IEnumerable<Android.Views.View> GatherIndicators();
}

/// <summary>
/// Inherits IPaymentFlow, so an implementer provides the whole payment sequence plus
/// UpgradeDorteLioToVerify.
/// </summary>
internal interface IUpgradeDorteLio : IPaymentFlow, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers, IRotatorSectionProvider
{
	void UpgradeDorteLioToVerify();
}

internal interface IOrderDialogView : IOrderFormView
{
	bool IsDialogOpen();
}

/// <summary>
/// Being const, these values are copied into each place they are used, so call sites hold plain
/// integers. Values run 1 to 3 and then 31 to 35, with nothing in between.
/// </summary>
internal static class PageCodes
{
	public const int StepOne = 1;
	public const int StepTwo = 2;
	public const int StepThree = 3;
	public const int StepThirtyOne = 31;
	public const int StepThirtyTwo = 32;
	public const int StepThirtyThree = 33;
	public const int StepThirtyFour = 34;
	public const int StepThirtyFive = 35;
}

/// <summary>
/// Inherits the payment flow and adds a parameterless Exit.
/// </summary>
internal interface IExitableSession : IPaymentFlow, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers, IRotatorSectionProvider
{
	void Exit();
}

internal interface IPageMetaData
{
    void SetPageMetaInformations();
    string PageInfos { get; }

}

/// <summary>
/// Two events are raised for invoking and applying a filter. The visibility setters take Android
/// ViewStates, so Gone, Invisible and Visible can each be passed.
/// </summary>
internal interface IFilterActions
{
	event EventHandler OnFilterInvoked;
	event EventHandler OnFilterApplied;
	void OnFilterClosed();
	void SetFilterActionVisibility(Android.Views.ViewStates visibility);
	void SetFilterApplyActionVisibility(Android.Views.ViewStates visibility);
}

internal interface ISwipeLockable
{
	void BlockSwipe();
	void UnblockSwipe();
}

internal partial class ViewScaleAnimation : Android.Views.Animations.ScaleAnimation
{
    /// <summary>
    /// View references and layout params used by the scale animation. The three readonly fields
    /// below can only be assigned in a constructor of this class.
    /// </summary>
    private Android.Views.View mView;
    private Android.Views.View mContainer;
    private Android.Views.ViewGroup.MarginLayoutParams mParams;
    private Android.Widget.RelativeLayout.LayoutParams mContParams;

    private readonly int mToHeight;
    private readonly int mToWidth;
    private readonly bool mVertical;
}

/// <summary>
/// Unknown is value 0 and so the default. The toolbar helpers in UiCounters accept a DisplayMode
/// but don't branch on it.
/// </summary>
internal enum DisplayMode
{
	Unknown,
	Pending,
	Accepted,
	Rejected,
	Expired,
	Cancelled,
	Completed,
	Detail,
	Hidden2,
	Home,
	Modal,
	Plain,
	Profile,
	Search
}

internal static class UiCounters
{
	/// <summary>
	/// Private static counters shared across the process; each starts at 0.
	/// </summary>
	private static int mnPage__otp;
	private static int mnPage__virement_emis;
	private static int mnPage__dortelio;
	private static int mnPage__phone_pin;

	/// <summary>
	/// Toolbar colours: the main colour bar, grey in a greyed layout, with a white title that takes
	/// the inactive colour while the toolbar is disabled.
	/// </summary>
	internal static int GetBackgroundResourceOfToolbar(DisplayMode mode, bool enabled, bool greyed) => greyed ? Resource.Color.main_color_medium_gray : Resource.Color.colorMain;

	/// <summary>
	/// Only enabled decides the result, because mode and greyed are not consulted. For example,
	/// enabled false with greyed true still yields littleTextInactive.
	/// </summary>
	internal static int GetTitleColorOfToolbar(DisplayMode mode, bool enabled, bool greyed) => enabled ? Resource.Color.colorWhite : Resource.Color.littleTextInactive;

	/// <summary>
	/// Fixes enabled to true and greyed to false, so the background helper returns colorMain for
	/// every DisplayMode.
	/// </summary>
	internal static int GetStatusColorOfState(DisplayMode mode) => GetBackgroundResourceOfToolbar(mode, true, false);
}

/// <summary>
/// ExecuteTextQuery reports a bool for the query string, and TriggerRepopulation takes no input.
/// </summary>
internal interface ITextQueryHost : IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	bool ExecuteTextQuery(string pQuery);
    void TriggerRepopulation();
}

internal partial class AmountChangeListener : Java.Lang.Object, Android.Views.View.IOnClickListener
{
    /// <summary>
    /// Private callback taking a double and a bool; being private, it can only be assigned or
    /// invoked from this partial class.
    /// </summary>
    private Action<double, bool> OnClosing;

    public void OnClick(Android.Views.View v)
    {
    }
}

/// <summary>
/// Animates a ProgressBar's Progress between two integers by overriding ApplyTransformation. No
/// view matrix or alpha is changed.
/// </summary>
internal class ProgressAnimation : Android.Views.Animations.Animation
{
	private readonly Android.Widget.ProgressBar progressBar;

	/// <summary>
	/// Public and mutable, so the range can be changed before the animation is started again.
	/// </summary>
	public int StartProgress;
	public int EndProgress;

	/// <summary>
	/// Stores the bar and the range only; the duration is set by the caller, as with any Android
	/// Animation.
	/// </summary>
	public ProgressAnimation(Android.Widget.ProgressBar progressBar, int startProgress, int endProgress)
	{
		this.progressBar = progressBar;
		StartProgress = startProgress;
		EndProgress = endProgress;
	}

	/// <summary>
	/// Android calls this on each frame with interpolatedTime from 0 to 1. For example, Start 20,
	/// End 80 and t 0.5 give 20 + 60 × 0.5 = 50. The int cast truncates, so 0 to 7 at t 0.25 gives
	/// 1.75, which becomes 1. A start above the end counts down.
	/// </summary>
	protected override void ApplyTransformation(float interpolatedTime, Android.Views.Animations.Transformation t)
	{
		progressBar.Progress = (int)(StartProgress + (EndProgress - StartProgress) * interpolatedTime);
	}
}

/// <summary>
/// GetStorePage is overloaded to look a page up either by ID or by position index.
/// </summary>
internal interface IStoreFilterView : ITextQueryHost, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	bool ApplyFilter(ID querypageID, FilterDictionary pFilter);
	SecuritiesCategoryPage GetStorePage(ID pID);
	SecuritiesCategoryPage GetStorePage(int pIndex);
    bool IsUnavailable { get; }
    string UnavailabilityMessage { get; }
}

/// <summary>
/// Done has two overloads, one carrying a ChoiceKind and one without arguments.
/// </summary>
internal interface ISecurityOrderStep : IScreen
{
	core2.SecurityOperationTypeEnum Direction { get; }
	string Title { get; }
	string Instruction { get; }
	void Done(ChoiceKind dt);
	void Done();
}

internal interface ISecurityOrderDetails : IScreen
{
	SecurityOperationTypeEnum Direction { get; }
	string Title { get; }
	string Instruction { get; }
}

internal interface ISecurityOrderTypeDialog : IScreen
{
	core2.SecurityOperationTypeEnum Direction { get; }
	string Title { get; }
	string Instruction { get; }
    /// <summary>
    /// The type is set through a method instead of a property, with Done closing the step.
    /// </summary>
    void SetType(core2.SecurityOrderTypeEnum type);
	void Done();
}

internal partial class PrimaryRowHolder : BaseRowHolder
{
	/// <summary>
	/// The BaseRowHolder constructor runs first, so its seven shared fields are already resolved
	/// when these two are looked up.
	/// </summary>
	public Android.Widget.TextView PrimaryLabel;
	public Android.Widget.TextView SecondaryLabel;

	/// <summary>
	/// FindViewById returns null when the inflated layout has no view with the id, so a field here
	/// can be null for a layout that lacks that id.
	/// </summary>
	public PrimaryRowHolder(Android.Views.View itemView) : base(itemView)
	{
		PrimaryLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.primary_label);
		SecondaryLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.secondary_label);
	}
}

internal abstract partial class BaseRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
    public Android.Widget.TextView NameLabel;
    public Android.Widget.TextView AmountLabel;
    public Android.Widget.TextView DateLabel;
    public Android.Widget.TextView StatusLabel;
    public Android.Widget.ImageView IconImage;
    public Android.Widget.ImageView ArrowImage;
    public Android.Widget.ImageView BadgeImage;

	/// <summary>
	/// Resolves all seven child views once, so rows recycled by the RecyclerView reuse these
	/// references instead of searching the view tree on every bind.
	/// </summary>
	protected BaseRowHolder(Android.Views.View itemView) : base(itemView)
	{
		NameLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.name_label);
		AmountLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.amount_label);
		DateLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.date_label);
		StatusLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.status_label);
		IconImage = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon_image);
		ArrowImage = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.arrow_image);
		BadgeImage = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.badge_image);
	}
}

/// <summary>
/// Item decoration whose orientation and four spacing values are readonly, so they are fixed once
/// an instance is constructed.
/// </summary>
internal class SpacingDecoration : Android.Support.V7.Widget.RecyclerView.ItemDecoration
{
    private readonly Android.Widget.Orientation mOrientation;

    private readonly int mTickX;
    private readonly int mTickRX;
    private readonly int mTickY;
    private readonly int mTickRY;
}

internal interface ISecurityInstruction : IScreen
{
	string Title { get; }
	string Instruction { get; }
	void Done();
}

internal interface ISecurityQuantityInput : IScreen
{
	core2.SecurityOperationTypeEnum Direction { get; }
	string Title { get; }
	string Instruction { get; }
	/// <summary>
	/// Returns a bool for the given quantity, so the caller learns the outcome of each update.
	/// </summary>
	bool UpdateValue(double quantity);
	void Done();
}

internal partial class QuoteRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView SymbolLabel;
	public Android.Widget.TextView PriceLabel;
	public Android.Widget.TextView ChangeLabel;
	public Android.Widget.TextView VolumeLabel;
	public Android.Widget.ImageView TrendIcon;
	public Android.Widget.ImageView FavoriteIcon;

	/// <summary>
	/// Each lookup uses its own resource id; a layout missing one of them leaves that field null.
	/// </summary>
	public QuoteRowHolder(Android.Views.View itemView) : base(itemView)
	{
		SymbolLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.symbol_label);
		PriceLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.price_label);
		ChangeLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.change_label);
		VolumeLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.volume_label);
		TrendIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.trend_icon);
		FavoriteIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.favorite_icon);
	}
}

internal partial class IconTextRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	/// <summary>
	/// Container is typed as plain View, so any layout type under the container id can be used.
	/// </summary>
	public Android.Views.View Container;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.ImageView Icon;

	public IconTextRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Container = itemView.FindViewById<Android.Views.View>(Resource.Id.container);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
	}
}

internal partial class InputRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Views.View Container;
	public Android.Widget.TextView LabelText;
	/// <summary>
	/// Unlike the labels, InputField is an EditText, so bind code can read and set user input
	/// through it.
	/// </summary>
	public Android.Widget.EditText InputField;
	public Android.Widget.ImageView ClearIcon;

	public InputRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Container = itemView.FindViewById<Android.Views.View>(Resource.Id.container);
		LabelText = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.label_text);
		InputField = itemView.FindViewById<Android.Widget.EditText>(Resource.Id.input_field);
		ClearIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.clear_icon);
	}
}

internal partial class TitleValueRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView ValueLabel;

	/// <summary>
	/// The title_label and value_label ids are shared with several other holders here, so one
	/// layout can back more than one holder type.
	/// </summary>
	public TitleValueRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
	}
}

internal partial class SubtitleRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;

	public SubtitleRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
	}
}

internal partial class ThumbnailRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Views.View Container;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.ImageView Thumbnail;

	public ThumbnailRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Container = itemView.FindViewById<Android.Views.View>(Resource.Id.container);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Thumbnail = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.thumbnail);
	}
}

internal partial class OrderFormRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView LabelText;
	public Android.Widget.ImageView LeftIcon;
	public Android.Widget.ImageView RightIcon;
	/// <summary>
	/// Combines a Spinner and an EditText in one row, so bind code handles a selection and a typed
	/// value from the same holder.
	/// </summary>
	public Android.Widget.Spinner TypeSpinner;
	public Android.Widget.EditText ValueInput;

	public OrderFormRowHolder(Android.Views.View itemView) : base(itemView)
	{
		LabelText = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.label_text);
		LeftIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.left_icon);
		RightIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.right_icon);
		TypeSpinner = itemView.FindViewById<Android.Widget.Spinner>(Resource.Id.type_spinner);
		ValueInput = itemView.FindViewById<Android.Widget.EditText>(Resource.Id.value_input);
	}
}

internal partial class IconLabelRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Views.View Container;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView ValueLabel;
	public Android.Widget.ImageView Icon;

	public IconLabelRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Container = itemView.FindViewById<Android.Views.View>(Resource.Id.container);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
	}
}

internal partial class SectionRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Views.View Container;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView ValueLabel;

	public SectionRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Container = itemView.FindViewById<Android.Views.View>(Resource.Id.container);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
	}
}

/// <summary>
/// Verification and execution are separate bool-returning calls.
/// </summary>
internal interface IOrderExecution : IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
	bool ExecuteOrder();
	bool VerifyOrder();
}

internal partial class AmountInputHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.EditText AmountInput;
	public Android.Widget.ImageView ClearIcon;

	public AmountInputHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		AmountInput = itemView.FindViewById<Android.Widget.EditText>(Resource.Id.amount_input);
		ClearIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.clear_icon);
	}
}

internal interface IPinDeactivation : IScreen, IRotatorSectionProvider
{
	void DeactivePin();
}

internal partial class AmountFocusListener : Java.Lang.Object, Android.Views.View.IOnFocusChangeListener
{
	/// <summary>
	/// Fields are private to the partial class; only mCallback is used by the focus handler below.
	/// </summary>
	private AmountInputHolder mHolder;
	private Action<Android.Views.View> mCallback;
	private Amount mAmount;

	/// <summary>
	/// Runs the callback only when the view loses focus; gaining focus does nothing. The ?.
	/// operator means a null callback is skipped.
	/// </summary>
	public void OnFocusChange(Android.Views.View v, bool hasFocus)
	{
		if (!hasFocus)
			mCallback?.Invoke(v);
	}
}

internal partial class SwipeRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	/// <summary>
	/// The swipe container is a SwipeLayout from the AndroidSwipeLayout library, and the actions
	/// and content layouts are resolved alongside it.
	/// </summary>
	public AndroidSwipeLayout.SwipeLayout SwipeContainer;
	public Android.Widget.LinearLayout ActionsLayout;
	public Android.Widget.RelativeLayout ContentLayout;
	public Android.Widget.ImageView LeftIcon;
	public Android.Widget.ImageView RightIcon;
	public Android.Widget.TextView PrimaryLabel;
	public Android.Widget.TextView SecondaryLabel;

	public SwipeRowHolder(Android.Views.View itemView) : base(itemView)
	{
		SwipeContainer = itemView.FindViewById<AndroidSwipeLayout.SwipeLayout>(Resource.Id.swipe_container);
		ActionsLayout = itemView.FindViewById<Android.Widget.LinearLayout>(Resource.Id.actions_layout);
		ContentLayout = itemView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.content_layout);
		LeftIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.left_icon);
		RightIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.right_icon);
		PrimaryLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.primary_label);
		SecondaryLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.secondary_label);
	}
}

internal partial class IconTextHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.ImageView Icon;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	/// <summary>
	/// Not set by the constructor, so it starts as false for each new holder.
	/// </summary>
	public bool IsSelected;

	public IconTextHolder(Android.Views.View itemView) : base(itemView)
	{
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
	}
}

internal interface IFullScreenMode : IScreen
{
	void StartFullScreen();
	void StopFullScreen();
}

internal interface IPushToggle : IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	/// <summary>
	/// Returns a bool for the given parameter and requested state.
	/// </summary>
	bool Toggle(PushParameter pPushParameter, bool enabled);
}

internal partial class CardRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Support.V7.Widget.CardView Card;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.TextView AmountLabel;
	public Android.Widget.TextView DateLabel;
	public Android.Widget.TextView StatusLabel;
	public Android.Widget.TextView DetailLabel;
	public Android.Widget.ImageView Logo;
	public Android.Widget.TextView BadgeLabel;

	public CardRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Card = itemView.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.card);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		AmountLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.amount_label);
		DateLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.date_label);
		StatusLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.status_label);
		DetailLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.detail_label);
		Logo = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.logo);
		BadgeLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.badge_label);
	}
}

internal partial class ProgressRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.ProgressBar ProgressBar;
	public Android.Widget.ImageView LeftIcon;
	public Android.Widget.ImageView RightIcon;
	public Android.Widget.ImageView StatusIcon;

	public ProgressRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		ProgressBar = itemView.FindViewById<Android.Widget.ProgressBar>(Resource.Id.progress_bar);
		LeftIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.left_icon);
		RightIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.right_icon);
		StatusIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.status_icon);
	}
}

/// <summary>
/// Daily is value 0, so an unassigned Frequency reads as Daily.
/// </summary>
internal enum Frequency
{
	Daily,
	Weekly,
	Monthly,
	Quarterly,
	Yearly
}

internal interface ISessionSwitcher : IScreen
{
	void SwitchToAnonymous();
	/// <summary>
	/// Takes the target convention information; SwitchToAnonymous and Logout need no argument.
	/// </summary>
	void SwitchToConvention(core2.conventionInformation pCI);
	void Logout();
}

internal partial class IconRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.ImageView Icon;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.TextView ValueLabel;
	public Android.Widget.ImageView ActionIcon;

	public IconRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
		ActionIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.action_icon);
	}
}

internal partial class IconDetailRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.ImageView Icon;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.TextView ValueLabel;

	public IconDetailRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
	}
}

internal partial class RichRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.ImageView Thumbnail;
	public Android.Widget.TextView AmountLabel;
	public Android.Widget.TextView DateLabel;
	public Android.Widget.ImageView StatusIcon;
	public Android.Widget.ImageView ArrowIcon;
	public Android.Widget.RelativeLayout TopPanel;
	public Android.Widget.RelativeLayout BottomPanel;

	public RichRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Thumbnail = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.thumbnail);
		AmountLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.amount_label);
		DateLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.date_label);
		StatusIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.status_icon);
		ArrowIcon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.arrow_icon);
		TopPanel = itemView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.top_panel);
		BottomPanel = itemView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.bottom_panel);
	}
}

internal partial class TitleOnlyHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;

	public TitleOnlyHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
	}
}

internal partial class ImageRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.ImageView Icon;
	public Android.Views.View Divider;

	public ImageRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		Divider = itemView.FindViewById<Android.Views.View>(Resource.Id.divider);
	}
}

/// <summary>
/// Validates a whole List of accounts in one call; ShowsContinueButton is a separate bool query.
/// </summary>
internal interface IAccountValidation : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
	bool AreValidAccounts(List<Account> pAccount);
	bool ShowsContinueButton();
}

internal partial class TitleSubtitleIconHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	/// <summary>
	/// TitleSubtitleIconHolder, LabelledIconHolder, TitleSubtitleImageHolder and
	/// TitleSubtitleIconHolder2 all resolve the same three ids into the same three field types, so
	/// they are structurally alike.
	/// </summary>
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.ImageView Icon;

	public TitleSubtitleIconHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
	}
}

internal partial class LabelledIconHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.ImageView Icon;

	public LabelledIconHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
	}
}

internal partial class LayoutIconHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.ImageView Icon;
	public Android.Widget.RelativeLayout Container;
	public Android.Widget.TextView TitleLabel;

	public LayoutIconHolder(Android.Views.View itemView) : base(itemView)
	{
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		Container = itemView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.container);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
	}
}

internal partial class FrameRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	/// <summary>
	/// Content is not looked up in the constructor, so it stays null until bind code assigns it.
	/// </summary>
	public LimitOptions Content;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView ValueLabel;
	public Android.Widget.ImageView Icon;
	public Android.Widget.FrameLayout Frame;

	public FrameRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		Frame = itemView.FindViewById<Android.Widget.FrameLayout>(Resource.Id.frame);
	}
}

/// <summary>
/// Same field layout as SpacingDecoration: a readonly orientation and four readonly spacing values.
/// </summary>
internal class GridSpacingDecoration : Android.Support.V7.Widget.RecyclerView.ItemDecoration
{
    private readonly Android.Widget.Orientation mOrientation;

    private readonly int mTickX;
    private readonly int mTickRX;
    private readonly int mTickY;
    private readonly int mTickRY;
}

internal partial class TitleValueHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView ValueLabel;

	/// <summary>
	/// Resolved from the date_picker id as the custom SDatePicker type; a layout without that id
	/// leaves it null.
	/// </summary>
	public lu.telvevel.snetmobile.SDatePicker Picker;

	public TitleValueHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
		Picker = itemView.FindViewById<lu.telvevel.snetmobile.SDatePicker>(Resource.Id.date_picker);
	}
}

internal partial class TitleIconValueHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.ImageView Icon;
	public Android.Widget.TextView ValueLabel;

	public TitleIconValueHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
	}
}

internal partial class SpinnerInputHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.Spinner TypeSpinner;
	public Android.Widget.EditText ValueInput;

	public SpinnerInputHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		TypeSpinner = itemView.FindViewById<Android.Widget.Spinner>(Resource.Id.type_spinner);
		ValueInput = itemView.FindViewById<Android.Widget.EditText>(Resource.Id.value_input);
	}
}

internal partial class InputDividerHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.EditText ValueInput;
	public Android.Widget.TextView LabelText;
	public Android.Views.View Divider;

	public InputDividerHolder(Android.Views.View itemView) : base(itemView)
	{
		ValueInput = itemView.FindViewById<Android.Widget.EditText>(Resource.Id.value_input);
		LabelText = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.label_text);
		Divider = itemView.FindViewById<Android.Views.View>(Resource.Id.divider);
	}
}

internal partial class ConstraintRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.ImageView Icon;
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	/// <summary>
	/// The layout is resolved as a support ConstraintLayout, so the inflated view under that id
	/// must be of that type.
	/// </summary>
	public Android.Support.Constraints.ConstraintLayout Layout;
	public Android.Views.View Divider;

	public ConstraintRowHolder(Android.Views.View itemView) : base(itemView)
	{
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Layout = itemView.FindViewById<Android.Support.Constraints.ConstraintLayout>(Resource.Id.layout);
		Divider = itemView.FindViewById<Android.Views.View>(Resource.Id.divider);
	}
}

internal partial class TitleSubtitleImageHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.ImageView Icon;

	public TitleSubtitleImageHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
	}
}

internal partial class TitleSubtitleIconHolder2 : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.ImageView Icon;

	public TitleSubtitleIconHolder2(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
	}
}

internal partial class DetailedRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.ImageView Icon;
	public Android.Widget.LinearLayout Container;
	public Android.Widget.TextView AmountLabel;
	public Android.Widget.TextView StatusLabel;

	public DetailedRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
		Container = itemView.FindViewById<Android.Widget.LinearLayout>(Resource.Id.container);
		AmountLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.amount_label);
		StatusLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.status_label);
	}
}

internal partial class MultiLabelRowHolder : SwipeViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	public Android.Widget.TextView ValueLabel;
	public Android.Widget.RelativeLayout LeftPanel;
	public Android.Widget.RelativeLayout RightPanel;
	public Android.Widget.TextView AmountLabel;
	public Android.Widget.TextView DateLabel;

	public MultiLabelRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
		LeftPanel = itemView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.left_panel);
		RightPanel = itemView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.right_panel);
		AmountLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.amount_label);
		DateLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.date_label);
	}
}

internal partial class ActionRowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
	public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView SubtitleLabel;
	/// <summary>
	/// Action is not set in the constructor, so it stays null until assigned.
	/// </summary>
	public System.Action Action;
	public Android.Widget.ImageView Icon;

	public ActionRowHolder(Android.Views.View itemView) : base(itemView)
	{
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		SubtitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.subtitle_label);
		Icon = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.icon);
	}
}

internal interface IAmountPicker : IScreen
{
	void AmountPicked();
}

internal partial class ContentSwitcherHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
    public Android.Widget.ViewSwitcher ContentSwitcher;
    public Android.Widget.TextView TitleLabel;
	public Android.Widget.TextView ValueLabel;
    /// <summary>
    /// Private and not set in the constructor, so it is only assigned within this partial class.
    /// </summary>
    private Action onClickListener;

	public ContentSwitcherHolder(Android.Views.View itemView) : base(itemView)
	{
		ContentSwitcher = itemView.FindViewById<Android.Widget.ViewSwitcher>(Resource.Id.content_switcher);
		TitleLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.title_label);
		ValueLabel = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.value_label);
	}
}

internal interface ICommunicationPicker : IScreen
{
    void CommunicationPicked(core2.Communication pC);
}

/// <summary>
/// A default Size2 has Width and Height both 0.
/// </summary>
internal struct Size2
{
	public int Width;
	public int Height;
}

internal interface IUiRefresh : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	void RefreshUI();
}

internal interface IConfirmationView : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	void ConfirmSelectedNameChanged(int selectedName);
}

internal interface ISubtitledView : IScreen, IInternetServiceBound
{
    /// <summary>
    /// Title, Subtitle and the Subtitles array are all settable, so the view can be given one
    /// subtitle or several.
    /// </summary>
    string Title { get; set; }
    string Subtitle { get; set; }
    string[] Subtitles { get; set; }


}

internal interface IStepView : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	int StepNumber { get; }
    string Instruction { get; }

}

internal interface IRedirectable : IScreen, IRotatorSectionProvider
{
	void Redirect();
}

internal interface IProductListView : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IRotatorSectionProvider, IForceAuthentificationFromAppLink_C
{
    void GetProductList();
}

/// <summary>
/// The constraint requires Controller's type to implement IVerifyExecuteView.
/// </summary>
internal interface IControllerHost<TView> : IScreen where TView : IVerifyExecuteView
{
	TView Controller { get; }
}

internal interface IGdprConsent : IScreen, IRotatorSectionProvider, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	void OpenDataProtectionPDF();
	bool HasToggleValueChanged(bool newValue);
	void Save(bool newValue, GDPRConsentDataTypeEnum type);
}

internal interface ITppOperation : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IContextualAuthenticationC
{
	bool IsSpecificRequest { get; }
    TppInfos TppInfos { get; }
	string GetOperationHeader();
	/// <summary>
	/// SetAccountToDebit and GetAccountToDebit form a pair, so the account set here is what later
	/// getters return.
	/// </summary>
	void SetAccountToDebit(Account account);
	Account GetAccountToDebit();
	void OnExitProcess();
	void Validate();
}

internal interface IRibDownload : IScreen
{
    void DownloadRIB(string pIban);
}

/// <summary>
/// Declared out of numeric order. No two constants share a value, and 9, 10 and 20 are not defined,
/// so a switch over these values needs its own default branch.
/// </summary>
internal static class ModeCodes
{
	public const int ModeOne = 1;
	public const int ModeEleven = 11;
	public const int ModeTwelve = 12;
	public const int ModeThirteen = 13;
	public const int ModeFourteen = 14;
	public const int ModeFifteen = 15;
	public const int ModeSixteen = 16;
	public const int ModeTwo = 2;
	public const int ModeThree = 3;
	public const int ModeFour = 4;
	public const int ModeFive = 5;
	public const int ModeSix = 6;
	public const int ModeSeven = 7;
	public const int ModeEight = 8;
	public const int ModeSeventeen = 17;
	public const int ModeEighteen = 18;
	public const int ModeNineteen = 19;
	public const int ModeTwentyOne = 21;
	public const int ModeTwentyTwo = 22;
	public const int ModeTwentyThree = 23;
	public const int ModeTwentyFour = 24;
	public const int ModeTwentyFive = 25;
	public const int ModeTwentySix = 26;
}

internal interface IExecutable : IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    void Execute();
}

internal interface IFeatureInfo
{
    FeatureInfoData Data { get; }
}

/// <summary>
/// Contract a presenter calls back into. It covers controller wiring, blocking, feedback, prompts
/// and info boxes, and SetDataLoaded.
/// </summary>
internal interface IViewPresenter
{
	BasePresenter GetController();
    void SetController(BasePresenter pController);

    void Init();
	void Block();
	void Unblock();
	/// <summary>
	/// Block and Unblock take no argument, while this pair carries an int action id.
	/// UnblockForAction also takes an outcome flag that defaults to true.
	/// </summary>
	void BlockForAction(int pAction);
	void UnblockForAction(int pAction, bool pSuccess = true);

	/// <summary>
	/// Only the text and outcome are required; with no callback the feedback is not sticky by
	/// default.
	/// </summary>
	void ShowFeedback(bool pSuccess, string pText, Action pCB = null, bool pSticky = false);
	/// <summary>
	/// Unlike ShowFeedback, the callback and sticky flag have no defaults here.
	/// </summary>
	void ShowFeedbackChain(bool pSuccess, IMessageIterator pHandler, Action pCB, bool pSticky);
	void ShowFeedbackImage(bool pSuccess, SImages pImg, string pText, Action pCB = null, bool pSticky = false);
	void ShowPrompt(string pText, Action pOkCB, Action pKoCB);
	/// <summary>
	/// Button texts are given as no then yes, while the callbacks come as ok then ko; mixing these
	/// up swaps both labels and actions.
	/// </summary>
	void ShowPrompt(string pText, string confirmNo, string confirmYes, Action pOkCB, Action pKoCB);
	/// <summary>
	/// Here pSticky defaults to true, unlike the other feedback methods where it defaults to false.
	/// </summary>
	void ShowFeedbackAction(bool pSuccess, string pText, string pBtnText, Action pCB, Action pButtonCB, bool pSticky = true);
	void ShowPromptChain(IConfirmationDialog pHandler);
	void ShowInformativePopup(IBannerContent pInfos);
	void ShowInfoBox(IInfoDialog pInfos);
	void ShowPermissionSheet(string pTitle, string pDescription, string pCancelText, string pActionText, Action pCallback);
	void DismissInfoBox();

	void SetDataLoaded();
}

internal interface IFilePresenter
{
	void PresentFile(string pFileName, string pFilePath);
}

/// <summary>
/// Manual is value 0 and the default; ReloadData receives this to state the origin of a reload.
/// </summary>
internal enum AccountOrigin
{
	Manual,
	Automatic
}

internal interface IReloadable
{
	void ReloadData(AccountOrigin origin);
}

/// <summary>
/// Adds explicit start and stop on top of ReloadData.
/// </summary>
internal interface IRefreshable2 : IReloadable
{
	void StopRefresh();
    void StartRefresh();
}

internal interface IVerificationView : IViewPresenter
{
	void ShowVerificationError(wsBusinessError pCode, string pString);
	void VerificationSucceeded();
}

internal interface IBeneficiaryView : IViewPresenter
{
	void RemovalSucceeded(ID pID);
	void AddSucceeded(Beneficiary pB);
	void UpdateSucceeded(Beneficiary pB);
	void AddUpdateCanceled();
	void ShowVerificationError(wsBusinessError pCode, string pString);
}

/// <summary>
/// IRefreshable2 already extends IReloadable, so listing IReloadable again adds nothing; the three
/// new methods are specific to product refresh.
/// </summary>
internal interface IProductsRefreshView : IViewPresenter, IRefreshable2, IReloadable
{
    void Refresh();
    void DiscreteModeRefresh();
    void GoToProductsAlias();
}

internal interface IAliasView : IViewPresenter
{
	void AliasChanged();
}

internal interface IBankBetaView : IViewPresenter
{
	void DisplayBankBetaInformationModalView();
}

/// <summary>
/// Mixes reload and file presentation with many populate callbacks that carry a success flag or
/// results.
/// </summary>
internal interface IPfmView : IViewPresenter, IReloadable, IFilePresenter
{
	void AliasChanged();
	void PopulateLazyLoading(int pResultYear, int pResultMonth);
	/// <summary>
	/// pTooManyResults is passed with the results, so the view gets the truncation flag alongside
	/// the data.
	/// </summary>
	void PopulateTextsearch(TransactionInformation[] pTransactions, bool pTooManyResults);
	void PopulateAccountMetaInformation(bool pSuccess, DataSection[] pData);
    void PopulateCreditCardMetaInformation(bool pSuccess, CreditCardInformation pCardInformations);
	void FutureMovementCanceled();
	void FutureMovementCanceledBeforeEdit();
	void SoldeChanged(Amount pNewAmount);
	void OnCategoryUpdated(PFMCategoryEnum category);
	void OpenInformationModal();
}

internal interface IAccountInfoView : IViewPresenter, IRefreshable2, IReloadable
{
	void PopulateAccountMetaInformation(bool pSuccess, DataSection[] pData);
	void AliasChanged();
	void OpenInformationModal();
}

internal interface IMarketSwitcherView : IViewPresenter, IReloadable, IFilePresenter
{
	void ShowMarketSwitcher();
	void PresentNoticeForPMA(string pTitle, string[] pContent);
}

internal interface IMessagesView : IViewPresenter, IReloadable, IFilePresenter
{
	void RemoveMessage(ID[] pIDs);
	void MarkAsRead(ID[] pIDs);
	/// <summary>
	/// The bool tells the view whether several messages were deleted at once.
	/// </summary>
	void MessageDeletionOK(bool multiple);
	void MessageDeletionKO();
	void MessageReadOK();
	void MessageReadKO();
	void MessageSendingOK();
	void MessageSendingKO();
	void PopulateMessageBody(core2.Mail pMail);
	/// <summary>
	/// Receives a wsMailsOut batch to append as more results.
	/// </summary>
	void PopulateMoreResults(core2.wsMailsOut pMoreResults);
	void ShowComposeMessage(string category);
    void ReplyMessage();
    void RefreshComposeMessageAttachments();
    void RefreshDocumentCategories();
	void RefreshMailsAndDocumentsCounter();
	void PopulateMailObjects(MailObjectCategory[] objects);
	void OpenMailObjectsBottomSheet();
	void CloseMailObjects();
	void OpenShortcutsModal(Action pAction);
	void UpdateShortcutList(List<NewsItem> data);
}

internal interface IVerifyResponseView : IViewPresenter
{
	void HandleVerifyResponse(core2.wsBusinessError[] pErrors);
	void ResetToCheckScreen();
}

internal interface ICommunicationView : IVerifyResponseView, IViewPresenter
{
	void EnableDefaultCommunicationUpdate();
	void DisableDefaultCommunicationUpdate();
}

internal interface IBillPaymentView : IVerifyResponseView, IViewPresenter, IPaymentListener
{
	void ManageBillSection();
	void OpenBottomSheetPayment();
	/// <summary>
	/// Takes an animation state and three separate texts, title, message and news-center message,
	/// in that order.
	/// </summary>
	void SetPaymentStatus(core2.PaymentAnimationState animationState, string title, string message, string newsCenterMessage);
}

internal interface IOrpeView : IViewPresenter, IReloadable
{
	void OrpeDeletionOK();
	void OrpeDeletionKO();
	/// <summary>
	/// The success callback carries a message and a flag about disabling filters; the failure
	/// callback carries nothing.
	/// </summary>
	void DomStatusChangeOK(string pMessage, bool disableFilters);
	void DomStatusChangeKO();
}

internal interface IMonthView : IViewPresenter
{
	void MonthDeselectedKO(string pError);
}

internal interface ITextSearchView : IViewPresenter, IRefreshable2, IReloadable
{
	/// <summary>
	/// Results come as an array with a too-many-results flag.
	/// </summary>
	void PopulateTextSearch(core2.SearchedSecurity[] pSecurities, bool pTooManyResults);
}

/// <summary>
/// Extends ITextSearchView, so it also receives PopulateTextSearch along with the order book
/// callbacks.
/// </summary>
internal interface IOrderBookView : ITextSearchView, IViewPresenter, IRefreshable2, IReloadable, IFilePresenter
{
	void PopulateLazyLoading(int pResultYear, int pResultMonth);
	void OrderCancelledOK(string pMessage);
	void OrderCancelledKO(string pErr);
	void ShowOrderBook();
	void OpenOrderDetailsInOrderbook(ID pOrderId, bool refresh);
}

internal interface ISecurityFilterView : ITextSearchView, IViewPresenter, IRefreshable2, IReloadable
{
	/// <summary>
	/// Results are keyed by the page ID and a success flag, so the view can match them to the page
	/// that asked.
	/// </summary>
	void PopulateFilteredResults(ID pageID, bool pSuccess, SecurityCategoryExtended[] pData);
}

internal interface IEstimationView : IViewPresenter
{
	void RefreshEstimation();
}

internal interface IDisclaimerView : IViewPresenter, IFilePresenter
{
	void UpdateLimitDate();
	void PresentDisclaimer(string pTitle, string[] pContent);
	void HideDisclaimer();
	void MoveToValidationScreen();
	void ResetToCheckScreen();
	void RefreshOrderInformation();
}

internal interface IPinView : IViewPresenter
{
	void Refresh();
	void ExpandPINGroup();
}

internal interface INotificationsView : IViewPresenter
{
	void ShowNotificationsSettingsTable();
	void HideNotificationsSettingsTable();
	void ConfigurationChanged(bool pEnableConfirm);
	/// <summary>
	/// Receives one parameter and its new enabled state per call.
	/// </summary>
	void ToggleSetting(core2.PushParameter pParam, bool pEnabled);
}

internal interface IRefreshableFeedback : IViewPresenter, IFilePresenter
{
    void Refresh();
}
