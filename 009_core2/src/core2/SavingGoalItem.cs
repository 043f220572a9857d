/*
 * Defines the payload objects passed around the app and the support code that acts on them. Small
 * event classes carry a selection, a value or just a request, while result-argument classes carry
 * a picked value plus a numeric result code. PostEventScheduler matches a dispatched event by its
 * exact runtime type to registered actions and runs them one after another, each action deciding
 * whether the chain goes on or stops. wsRequestAnalyzer restarts an idle-prompt timer and a logout
 * timer on every call start and reacts when either one fires. WebClientX lets HTTP 422 responses
 * through as normal results and keeps the status code and cookies of the latest response.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// A saving goal paired with a selection flag; the base receives the goal's id, so the argument
/// must not be null because its id is read before the body runs.
/// </summary>
internal class SavingGoalItem : IdEvent
{
	private core2.PFMSavingGoal savingGoal;

	private bool isSelected;

	public core2.PFMSavingGoal SavingGoal
	{
		private set
		{
			this.savingGoal = value;
		}
		get
		{
			return this.savingGoal;
		}
	}

	public bool IsSelected
	{
		set
		{
			this.isSelected = value;
		}
		get
		{
			return this.isSelected;
		}
	}

	/// <summary>
	/// Leaves SavingGoal null and passes a null id to the base, so callers of this form must not
	/// rely on either being set.
	/// </summary>
	public SavingGoalItem() : base(null)
	{
	}

	public SavingGoalItem(core2.PFMSavingGoal savingGoal) : base(savingGoal.id)
	{
		this.SavingGoal = savingGoal;
	}
}

internal class NoticeEvent : core2.Event
{
	public NoticeEvent()
	{
	}
}

/// <summary>
/// The goal can only be set through the constructor, while IsSelected stays writable so a handler
/// can flip it after the event is created.
/// </summary>
internal class SavingGoalSelectedEvent : core2.Event
{
	private core2.PFMSavingGoal savingGoal;

	private bool isSelected;

	public core2.PFMSavingGoal SavingGoal
	{
		private set
		{
			this.savingGoal = value;
		}
		get
		{
			return this.savingGoal;
		}
	}

	public bool IsSelected
	{
		set
		{
			this.isSelected = value;
		}
		get
		{
			return this.isSelected;
		}
	}

	public SavingGoalSelectedEvent()
	{
	}

	public SavingGoalSelectedEvent(core2.PFMSavingGoal savingGoal)
	{
		this.SavingGoal = savingGoal;
	}
}

/// <summary>
/// Unlike the goal events above, there is no parameterless form, so an id is always supplied,
/// though it may still be null.
/// </summary>
internal class IdSelectedEvent : core2.Event
{
	private core2.ID id;

	private bool isSelected;

	public core2.ID Id
	{
		private set
		{
			this.id = value;
		}
		get
		{
			return this.id;
		}
	}

	public bool IsSelected
	{
		set
		{
			this.isSelected = value;
		}
		get
		{
			return this.isSelected;
		}
	}

	public IdSelectedEvent(core2.ID id)
	{
		this.Id = id;
	}
}

internal class DateSelectedEvent : core2.Event
{
	/// <summary>
	/// A DateTime field defaults to DateTime.MinValue, so a handler cannot tell an unset date from
	/// that value.
	/// </summary>
	public System.DateTime Date;

	public DateSelectedEvent()
	{
	}
}

internal class StepCompletedEvent : core2.Event
{
	public StepCompletedEvent()
	{
	}
}

internal class CancelRequestedEvent : core2.Event
{
	public CancelRequestedEvent()
	{
	}
}

/// <summary>
/// All payload members are public fields that the sender fills after construction; any it skips
/// stay null or hold the enum's zero value.
/// </summary>
internal class LoanOverviewRefreshEvent : core2.Event
{
	public core2.PLRequestOverviewRefreshEnum RefreshMode;

	public string Reference;

	public core2.CDUPhone Phone;

	public string Label;

	public string Comment;

	public string Description;

	public LoanOverviewRefreshEvent()
	{
	}
}

internal class ContinueRequestedEvent : core2.Event
{
	public ContinueRequestedEvent()
	{
	}
}

internal class BackRequestedEvent : core2.Event
{
	public BackRequestedEvent()
	{
	}
}

internal class PersonalLoanStepEvent : core2.Event
{
	private core2.PersonalLoanStepEnum step;

	public core2.PersonalLoanStepEnum Step
	{
		set
		{
			this.step = value;
		}
		get
		{
			return this.step;
		}
	}

	public PersonalLoanStepEvent()
	{
	}
}

internal class CloseRequestedEvent : core2.Event
{
	public CloseRequestedEvent()
	{
	}
}

internal class RefreshRequestedEvent : core2.Event
{
	public RefreshRequestedEvent()
	{
	}
}

internal class CoBorrowerSelectedEvent : core2.Event
{
	public core2.CoBorrower CoBorrower;

	public CoBorrowerSelectedEvent()
	{
	}
}

internal class AdvisorSelectedEvent : core2.Event
{
	public ToggleState Advisor;

	public AdvisorSelectedEvent()
	{
	}
}

internal class SubmitRequestedEvent : core2.Event
{
	public SubmitRequestedEvent()
	{
	}
}

internal class ReloadRequestedEvent : core2.Event
{
	public ReloadRequestedEvent()
	{
	}
}

internal class SaveRequestedEvent : core2.Event
{
	public SaveRequestedEvent()
	{
	}
}

internal class AccountOperationEvent : core2.Event
{
	public core2.ID AccountId;

	public string Text;

	public bool IsConfirmed;

	public AccountOperationEvent()
	{
	}
}

internal class MessageEvent : core2.Event
{
	public string Message;

	public MessageEvent()
	{
	}
}

internal class ResetRequestedEvent : core2.Event
{
	public ResetRequestedEvent()
	{
	}
}

internal class ConfirmRequestedEvent : core2.Event
{
	public ConfirmRequestedEvent()
	{
	}
}

/// <summary>
/// Value is fixed at construction because its setter is private.
/// </summary>
internal class TextValueEvent : core2.Event
{
	private string value;

	public string Value
	{
		private set
		{
			this.value = value;
		}
		get
		{
			return this.value;
		}
	}

	public TextValueEvent(string value)
	{
		this.Value = value;
	}
}

internal class TextOrNumberEvent : core2.Event
{
	private string value;

	public string Value
	{
		private set
		{
			this.value = value;
		}
		get
		{
			return this.value;
		}
	}

	/// <summary>
	/// int.ToString() uses the general format without group separators, so 1500 becomes "1500", and
	/// handlers read one string type whichever constructor was used.
	/// </summary>
	public TextOrNumberEvent(int number)
	{
		this.Value = number.ToString();
	}

	public TextOrNumberEvent(string value)
	{
		this.Value = value;
	}
}

internal class StartRequestedEvent : core2.Event
{
	public StartRequestedEvent()
	{
	}
}

internal class FinishRequestedEvent : core2.Event
{
	public FinishRequestedEvent()
	{
	}
}

internal class ContactAdvisorEvent : core2.Event
{
	public StatusFilter Contact;

	public ContactAdvisorEvent()
	{
	}
}

namespace core2
{
	/// <summary>
	/// Stores the reference it is given, so the handler sees the same output object the sender
	/// holds.
	/// </summary>
	public class VPOCardConfigured : core2.Event
	{
		public core2.wsVPOSaveCardConfigurationOut newCardList;

		public VPOCardConfigured(core2.wsVPOSaveCardConfigurationOut pNewCardList)
		{
			newCardList = pNewCardList;
		}
	}

	public class DocumentsScanned : core2.Event
	{
		public core2.Document document;

		public DocumentsScanned(core2.Document pDocument)
		{
			document = pDocument;
		}
	}

	public class AddMoreDocumentToScan : core2.Event
	{
		/// <summary>
		/// The list is stored by reference and not copied, so later changes by the sender are
		/// visible to anyone holding this event.
		/// </summary>
		public System.Collections.Generic.List<string> urlImages;

		public AddMoreDocumentToScan(System.Collections.Generic.List<string> pUrlImages)
		{
			urlImages = pUrlImages;
		}
	}
}
internal class EditRequestedEvent : core2.Event
{
	public EditRequestedEvent()
	{
	}
}

internal class OpenRequestedEvent : core2.Event
{
	public OpenRequestedEvent()
	{
	}
}

internal class PreResponsesEvent : core2.Event
{
	public core2.publicapi.OoPreResponses Responses;

	public PreResponsesEvent(core2.publicapi.OoPreResponses responses)
	{
		this.Responses = responses;
	}
}

internal class QuestionProfessionalEvent : core2.Event
{
	public core2.OOBQuestion Question;

	public core2.CDUProfessionalData ProfessionalData;

	public QuestionProfessionalEvent(core2.OOBQuestion question, core2.CDUProfessionalData professionalData)
	{
		this.Question = question;
		this.ProfessionalData = professionalData;
	}
}

namespace core2
{
	/// <summary>
	/// Only the document is set by the constructor; docFilePath stays null until a caller assigns
	/// it.
	/// </summary>
	public class UploadedDocumentChanged : core2.Event
	{
		public core2.OOBDocument document;

		public string docFilePath;

		public UploadedDocumentChanged(core2.OOBDocument pDocument)
		{
			document = pDocument;
		}
	}
}
internal class PdfTypeSelectedEvent : core2.Event
{
	public core2.OOBTypePDF PdfType;

	public PdfTypeSelectedEvent()
	{
	}
}

internal class SelectedTextEvent : core2.Event
{
	public string Text;

	public SelectedTextEvent()
	{
	}
}

internal class ToggleEvent : core2.Event
{
	public bool IsEnabled;

	public ToggleEvent()
	{
	}
}

/// <summary>
/// Carries the nine payment values captured at construction; every setter is private, so they
/// cannot be reassigned from outside, though reference-typed values can still be changed through
/// their own members.
/// </summary>
internal class PaymentOrderDetailsEvent : core2.Event
{
	private ShareContentModel source;

	private AmountSummary target;

	private string reference;

	private string iban;

	private core2.IdentifyCreditor identification;

	private string purpose;

	private string currency;

	private bool isUrgent;

	private core2.AmountOption amountChoice;

	public PaymentOrderDetailsEvent(ShareContentModel pSource, AmountSummary pTarget, string pReference, string pIban, core2.IdentifyCreditor pIdentification, string pPurpose, string pCurrency, bool pIsUrgent, core2.AmountOption pAmountChoice)
	{
		this.source = pSource;
		this.target = pTarget;
		this.reference = pReference;
		this.iban = pIban;
		this.identification = pIdentification;
		this.purpose = pPurpose;
		this.currency = pCurrency;
		this.isUrgent = pIsUrgent;
		this.amountChoice = pAmountChoice;
	}

	public ShareContentModel Source
	{
		private set
		{
			this.source = value;
		}
		get
		{
			return this.source;
		}
	}

	public AmountSummary Target
	{
		private set
		{
			this.target = value;
		}
		get
		{
			return this.target;
		}
	}

	public string Reference
	{
		private set
		{
			this.reference = value;
		}
		get
		{
			return this.reference;
		}
	}

	public string Iban
	{
		private set
		{
			this.iban = value;
		}
		get
		{
			return this.iban;
		}
	}

	public core2.IdentifyCreditor Identification
	{
		private set
		{
			this.identification = value;
		}
		get
		{
			return this.identification;
		}
	}

	public string Purpose
	{
		private set
		{
			this.purpose = value;
		}
		get
		{
			return this.purpose;
		}
	}

	public string Currency
	{
		private set
		{
			this.currency = value;
		}
		get
		{
			return this.currency;
		}
	}

	public bool IsUrgent
	{
		private set
		{
			this.isUrgent = value;
		}
		get
		{
			return this.isUrgent;
		}
	}

	public core2.AmountOption AmountChoice
	{
		private set
		{
			this.amountChoice = value;
		}
		get
		{
			return this.amountChoice;
		}
	}
}

internal class ExitRequestedEvent : core2.Event
{
	public ExitRequestedEvent()
	{
	}
}

internal class SkipRequestedEvent : core2.Event
{
	public SkipRequestedEvent()
	{
	}
}

internal class BackToListEvent : core2.Event
{
	public BackToListEvent()
	{
	}
}

/// <summary>
/// The index is fixed at construction because its setter is private.
/// </summary>
internal class IndexChangedEvent : core2.Event
{
	private int index;

	public int Index
	{
		private set
		{
			this.index = value;
		}
		get
		{
			return this.index;
		}
	}

	public IndexChangedEvent(int index)
	{
		this.Index = index;
	}
}

internal class ApplyRequestedEvent : core2.Event
{
	public ApplyRequestedEvent()
	{
	}
}

internal class DismissRequestedEvent : core2.Event
{
	public DismissRequestedEvent()
	{
	}
}

internal class SimulationResultEvent : core2.Event
{
	public core2.wsSPensionGetSimulationOut SimulationOut;

	public SimulationResultEvent()
	{
	}
}

internal class StartOrderResultEvent : core2.Event
{
	public core2.wsSPensionStartOrderOut StartOrderOut;

	public StartOrderResultEvent()
	{
	}
}

internal class OrderIdEvent : core2.Event
{
	public core2.ID OrderId;

	public OrderIdEvent()
	{
	}
}

internal class ProceedRequestedEvent : core2.Event
{
	public ProceedRequestedEvent()
	{
	}
}

internal class ShowDetailsEvent : core2.Event
{
	public ShowDetailsEvent()
	{
	}
}

internal class CancelOrderEvent : core2.Event
{
	public CancelOrderEvent()
	{
	}
}

internal class ConfirmOrderEvent : core2.Event
{
	public ConfirmOrderEvent()
	{
	}
}

internal class RetryRequestedEvent : core2.Event
{
	public RetryRequestedEvent()
	{
	}
}

namespace core2
{
	/// <summary>
	/// Base for result arguments whose code records the outcome: 0 unspecified, 1 success, 2
	/// failure, 3 modal closed.
	/// </summary>
	public abstract class BaseEventArgs : System.EventArgs
	{
		public const int CODE_UNSPECIFIED = 0;

		public const int CODE_SUCCESS = 1;

		public const int CODE_FAILURE = 2;

		public const int CODE_MODAL_CLOSED = 3;

		public int code;

		/// <summary>
		/// Without an argument, code is CODE_UNSPECIFIED (0).
		/// </summary>
		public BaseEventArgs(int pCode = 0)
		{
			code = pCode;
		}

		/// <summary>
		/// Maps a flag to a code, for example true gives CODE_SUCCESS (1) and false gives
		/// CODE_FAILURE (2); CODE_MODAL_CLOSED is reachable only through the int constructor.
		/// </summary>
		public BaseEventArgs(bool pSuccess)
		{
			code = pSuccess ? CODE_SUCCESS : CODE_FAILURE;
		}
	}

	/// <summary>
	/// The literal 1 passed to the base here and in the argument classes below is CODE_SUCCESS, so
	/// each of these objects reports success when built.
	/// </summary>
	public class SelectableItemArgs<T> : core2.BaseEventArgs
	{
		public T Result;

		public SelectableItemArgs(T res) : base(1)
		{
			Result = res;
		}
	}

	public class DateChangeArgs : core2.BaseEventArgs
	{
		public System.DateTime date;

		public DateChangeArgs(System.DateTime pDate) : base(1)
		{
			date = pDate;
		}
	}

	public class AccountChangeArgs : core2.BaseEventArgs
	{
		internal AmountEntry entry;

		internal AccountChangeArgs(AmountEntry pEntry) : base(1)
		{
			entry = pEntry;
		}
	}

	public class PhoneNumberChangeArgs : core2.BaseEventArgs
	{
		internal TripleKeyItem item;

		internal PhoneNumberChangeArgs(TripleKeyItem pItem) : base(1)
		{
			item = pItem;
		}
	}

	public class AccountPickedArgs : core2.BaseEventArgs
	{
		public System.Collections.Generic.List<core2.Account> accounts;

		public AccountPickedArgs(System.Collections.Generic.List<core2.Account> pAccounts) : base(1)
		{
			accounts = pAccounts;
		}
	}

	public class NumberPickedArgs : core2.BaseEventArgs
	{
		public int result;

		public NumberPickedArgs(int pNum) : base(1)
		{
			result = pNum;
		}
	}

	public class CommunicationPickedArgs : core2.BaseEventArgs
	{
		public core2.Communication communication;

		public bool updateDefaultCommunication;

		public CommunicationPickedArgs(core2.Communication pCommentary) : base(1)
		{
			communication = pCommentary;
		}
	}

	public class AmountPickedArgs : core2.BaseEventArgs
	{
		public double amount;

		public string currency;

		/// <summary>
		/// Copies the value and currency out of the amount, so pAmount must not be null, and later
		/// changes to it do not reach these fields.
		/// </summary>
		public AmountPickedArgs(core2.Amount pAmount) : base(1)
		{
			amount = pAmount.value;
			currency = pAmount.currency;
		}
	}

	public class BeneficiaryAccountPickedArgs : core2.BaseEventArgs
	{
		public core2.Beneficiary beneficiary;

		public BeneficiaryAccountPickedArgs(core2.Beneficiary pBenef) : base(1)
		{
			// Builds a new Beneficiary with the listed members copied one by one, so reassigning a
			// field on either object does not affect the other; reference-typed members such as
			// bankInfo are shared, and any member not listed keeps its default in the copy.
			beneficiary = new core2.Beneficiary
			{
				id = pBenef.id,
				name = pBenef.name,
				iban = pBenef.iban,
				bankCode = pBenef.bankCode,
				bankName = pBenef.bankName,
				defaultCommunication = pBenef.defaultCommunication,
				isRealBeneficiary = pBenef.isRealBeneficiary,
				isNewBeneficiary = pBenef.isNewBeneficiary,
				bankInfo = pBenef.bankInfo,
				aliasBeneficiary = pBenef.aliasBeneficiary,
				isUpdatable = pBenef.isUpdatable
			};
		}
	}

	public class OrderTypeChangeArgs : core2.BaseEventArgs
	{
		public core2.SecurityOrderTypeEnum value;

		public core2.Amount limit;

		public OrderTypeChangeArgs(core2.SecurityOrderTypeEnum pValue, core2.Amount pLimit) : base(1)
		{
			value = pValue;
			limit = pLimit;
		}
	}

	public class QuantityPickedArgs : core2.BaseEventArgs
	{
		public double quantity;

		public QuantityPickedArgs(double pQte) : base(1)
		{
			quantity = pQte;
		}
	}

	public class MarketPickedArgs : core2.BaseEventArgs
	{
		public core2.Exchange market;

		public MarketPickedArgs(core2.Exchange pMarket) : base(1)
		{
			market = pMarket;
		}
	}

	public class RoboQuestionnaireArgs : core2.BaseEventArgs
	{
		public core2.wsGetMifidQuestionnaireOut questionnaire;

		public bool success;

		public bool returnOBJINV;

		/// <summary>
		/// The code is 1 even when pSuccess is false, so handlers must read the success field
		/// rather than code to learn the outcome.
		/// </summary>
		public RoboQuestionnaireArgs(core2.wsGetMifidQuestionnaireOut pQuestionnaire, bool pSuccess = true, bool returnOBJINV = false) : base(1)
		{
			questionnaire = pQuestionnaire;
			success = pSuccess;
			this.returnOBJINV = returnOBJINV;
		}
	}

	public class NamePickedArgs : core2.BaseEventArgs
	{
		public string name;

		public NamePickedArgs(string pName) : base(1)
		{
			name = pName;
		}
	}

	public class CategoryPickedArgs : core2.BaseEventArgs
	{
		public core2.SavingGoalCategoryEnum category;

		public byte[] image;

		public CategoryPickedArgs(core2.SavingGoalCategoryEnum pCategory, byte[] pImage) : base(1)
		{
			category = pCategory;
			image = pImage;
		}
	}

	public class OrpePickedArgs : core2.BaseEventArgs
	{
		public core2.Orpe orpe;

		public OrpePickedArgs(core2.Orpe pOrpe) : base(1)
		{
			orpe = pOrpe;
		}
	}

	public class CduElementListPickedArgs : core2.BaseEventArgs
	{
		public core2.CDUElement element;

		public CduElementListPickedArgs(core2.CDUElement pElement) : base(1)
		{
			element = pElement;
		}
	}

	public class CreditInfoListPickedArgs : core2.BaseEventArgs
	{
		public core2.CreditorInfo[] elements;

		public CreditInfoListPickedArgs(core2.CreditorInfo[] pElements) : base(1)
		{
			elements = pElements;
		}
	}

	public class CduElementCountryListPickedArgs : core2.BaseEventArgs
	{
		public core2.CDUElementCountry element;

		public CduElementCountryListPickedArgs(core2.CDUElementCountry pElement) : base(1)
		{
			element = pElement;
		}
	}

	public class CDUZipCodePickedArgs : core2.BaseEventArgs
	{
		public core2.CDUCityStreet[] cityList;

		public core2.CDUCityStreet selectedCity;

		public CDUZipCodePickedArgs(core2.CDUCityStreet[] pCityList, core2.CDUCityStreet pSelectedCity) : base(1)
		{
			cityList = pCityList;
			selectedCity = pSelectedCity;
		}
	}

	public class CDUCityStreetPickedArgs : core2.BaseEventArgs
	{
		public string selectedElement;

		public core2.CDUCityStreet[] cityList;

		public CDUCityStreetPickedArgs(string element, core2.CDUCityStreet[] pCityList) : base(1)
		{
			selectedElement = element;
			cityList = pCityList;
		}
	}

	public class CurrencyTypePickedArgs : core2.BaseEventArgs
	{
		public string currency;

		public CurrencyTypePickedArgs(string pCurrency) : base(1)
		{
			currency = pCurrency;
		}
	}

	public class CardPickedArgs : core2.BaseEventArgs
	{
		public core2.VPOProductCard[] selectedCards;

		/// <summary>
		/// ToArray copies the list into a new array, so later changes to the list are not seen
		/// here; a null list throws.
		/// </summary>
		public CardPickedArgs(System.Collections.Generic.List<core2.VPOProductCard> pSelectedCards) : base(1)
		{
			selectedCards = pSelectedCards.ToArray();
		}
	}

	public class OrderOverviewPickedArgs : core2.BaseEventArgs
	{
		public core2.ID orderId;

		public OrderOverviewPickedArgs(core2.ID pOrderId) : base(1)
		{
			orderId = pOrderId;
		}
	}

	public class ZipCodePickedArgs : core2.BaseEventArgs
	{
		public System.Collections.Generic.List<core2.publicapi.City> CityList;

		public core2.publicapi.City SelectedCity;

		public ZipCodePickedArgs(System.Collections.Generic.List<core2.publicapi.City> pCityList, core2.publicapi.City pSelectedCity) : base(1)
		{
			CityList = pCityList;
			SelectedCity = pSelectedCity;
		}
	}

	public class SelectableElementPickedArgs : core2.BaseEventArgs
	{
		public core2.OoBaseSelectableElement element;

		public SelectableElementPickedArgs(core2.OoBaseSelectableElement pElement) : base(1)
		{
			element = pElement;
		}
	}
}
/// <summary>
/// Holds actions in registration order and a set of the event types they cover; Dispatch builds a
/// fresh queue per event, so one dispatch's progress never affects another's.
/// </summary>
internal class PostEventScheduler
{
	/// <summary>
	/// Order in the list decides run order; insertFirst puts the action ahead of all earlier ones.
	/// Registering the same action twice adds it twice, so it would run twice per event.
	/// </summary>
	public void RegisterAction(core2.IPostEventAction action, bool insertFirst = false)
	{
		if (insertFirst)
		{
			actions.Insert(0, action);
		}
		else
		{
			actions.Add(action);
		}
		// The HashSet keeps each type once, giving BuildQueue a quick check before it scans the
		// list.
		eventTypes.Add(action.EventType);
	}

	/// <summary>
	/// Starts only the first action; the rest run only if each action calls the continue callback
	/// it receives.
	/// </summary>
	public void Dispatch(core2.Event evt)
	{
		PostEventQueue queue = this.BuildQueue(evt);
		if (queue != null && queue.Count > 0)
		{
			queue.ExecuteNext();
		}
	}

	/// <summary>
	/// Matching uses ==, so an action for a base event type does not receive subclasses. SetEvent
	/// is called on every matching action, even those whose CanExecute then rejects it. Example:
	/// actions A and B registered for StepCompletedEvent, then C with insertFirst, give list order
	/// C, A, B; if B cannot execute, the queue is C then A.
	/// </summary>
	private PostEventQueue BuildQueue(core2.Event evt)
	{
		if (evt == null || evt.GetType() == null)
		{
			return null;
		}
		if (!eventTypes.Contains(evt.GetType()))
		{
			return null;
		}
		PostEventQueue queue = new PostEventQueue();
		foreach (core2.IPostEventAction action in actions)
		{
			if (action.EventType == evt.GetType())
			{
				action.SetEvent(evt);
				queue.TryEnqueue(action);
			}
		}
		return queue;
	}

	private System.Collections.Generic.List<core2.IPostEventAction> actions = new System.Collections.Generic.List<core2.IPostEventAction>();

	private System.Collections.Generic.HashSet<System.Type> eventTypes = new System.Collections.Generic.HashSet<System.Type>();
}

/// <summary>
/// A queue that runs its actions one at a time, each action choosing whether to continue or to
/// clear the rest.
/// </summary>
internal class PostEventQueue : System.Collections.Generic.Queue<core2.IPostEventAction>
{
	/// <summary>
	/// CanExecute is checked when the queue is built, not when the action's turn comes, so state
	/// changed by an earlier action in the same queue does not change who runs.
	/// </summary>
	public void TryEnqueue(core2.IPostEventAction action)
	{
		if (!action.CanExecute())
		{
			return;
		}
		base.Enqueue(action);
	}

	/// <summary>
	/// Passes ClearQueue as the stop callback and ExecuteNext as the continue callback; if the
	/// action calls neither, the remaining actions stay queued and never run. Continuing
	/// synchronously from inside Execute nests one call per action.
	/// </summary>
	public void ExecuteNext()
	{
		if (base.Count != 0)
		{
			base.Dequeue().Execute(new System.Action(this.ClearQueue), new System.Action(this.ExecuteNext));
		}
	}

	/// <summary>
	/// Drops all actions still waiting so the chain ends after the current one.
	/// </summary>
	private void ClearQueue()
	{
		base.Clear();
	}
}

namespace core2
{
	public partial class wsRequestAnalyzer : core2.ifwsRequestAnalyzer
	{
		/// <summary>
		/// Fires once after the idle period to ask whether the user wants to stay signed in.
		/// </summary>
		private System.Timers.Timer promptTimer;

		/// <summary>
		/// Fires once when the back-end session is expected to have expired and signs the user out.
		/// </summary>
		private System.Timers.Timer logoutTimer;

		/// <summary>
		/// Set by CallEnded and read through GetLastInvocationTimestamp.
		/// </summary>
		private long lastInvocationTimestamp;

		/// <summary>
		/// Recorded on each call start.
		/// </summary>
		private long callStartedTimestamp;

		public long GetLastInvocationTimestamp()
		{
			return this.lastInvocationTimestamp;
		}

		/// <summary>
		/// Stores the caller's timestamp as is; no check is made that it is later than the previous
		/// one.
		/// </summary>
		public void CallEnded(long ts)
		{
			this.lastInvocationTimestamp = ts;
		}

		/// <summary>
		/// Every call start pushes both deadlines back to a full interval, so the prompt appears
		/// only after a full idle period with no calls.
		/// </summary>
		public void CallStarted(long ts)
		{
			this.callStartedTimestamp = ts;
			this.RestartTimers();
		}

		private void RestartTimers()
		{
			this.RestartPromptTimer();
			this.RestartLogoutTimer();
		}

		public void StopTimers()
		{
			this.StopPromptTimer();
			this.StopLogoutTimer();
		}

		/// <summary>
		/// While false, restarts only stop the timers, so neither the prompt nor the logout can
		/// fire.
		/// </summary>
		private bool timerEnabled = true;

		/// <summary>
		/// The prompt comes after the idle time and the logout when the back-end session expires.
		/// </summary>
		public wsRequestAnalyzer()
		{
			// The config values are multiplied by 1000 because Timer intervals are in
			// milliseconds, so a value of 300 would give 300000 ms; AutoReset false makes each
			// timer fire once per start.
			this.promptTimer = new System.Timers.Timer(CONFIG.SESSION_IDLE_TIME * 1000) { AutoReset = false };
			this.promptTimer.Elapsed += this.OnPromptTimerElapsed;
			this.logoutTimer = new System.Timers.Timer(CONFIG.BACKEND_SESSION_TIMEOUT * 1000) { AutoReset = false };
			this.logoutTimer.Elapsed += this.OnLogoutTimerElapsed;
		}

		/// <summary>
		/// Turning timers off stops both at once, but turning them on does not start them; they
		/// resume at the next CallStarted or ExtendSession.
		/// </summary>
		public void TimerEnabled(bool pTimerEnabled)
		{
			this.timerEnabled = pTimerEnabled;
			if (!pTimerEnabled)
			{
				this.StopTimers();
			}
		}

		/// <summary>
		/// Stopping first and then starting begins a new full interval instead of continuing the
		/// old countdown.
		/// </summary>
		private void RestartPromptTimer()
		{
			this.StopPromptTimer();
			if (this.timerEnabled) this.promptTimer.Start();
		}

		private void RestartLogoutTimer()
		{
			this.StopLogoutTimer();
			if (this.timerEnabled) this.logoutTimer.Start();
		}

		private void StopPromptTimer()
		{
			this.promptTimer.Stop();
		}

		private void StopLogoutTimer()
		{
			this.logoutTimer.Stop();
		}

		/// <summary>
		/// System.Timers.Timer raises Elapsed on a thread-pool thread, so the prompt is sent to the
		/// UI thread. When nobody is authenticated it returns at once, and the timer stays stopped
		/// until the next restart.
		/// </summary>
		private void OnPromptTimerElapsed(object sender, System.Timers.ElapsedEventArgs args)
		{
			if (smobile.eventRouter.AuthType == AuthenticationType.None)
			{
				return;
			}
			this.StopPromptTimer();
			smobile.ApiUrls.RunOnUIThread(new System.Action(this.ShowSessionPrompt));
		}

		/// <summary>
		/// The decline choice of the prompt: it dispatches a RefreshedEvent and then navigates
		/// home.
		/// </summary>
		private void LogOutAndReturnHome()
		{
			smobile.DispatchEvent(new RefreshedEvent());
			smobile.Navigator.ReturnToHome();
		}

		/// <summary>
		/// The accept choice of the prompt: the session is renewed first, then both timers get
		/// fresh intervals so the prompt does not reappear right away.
		/// </summary>
		private void ExtendSession()
		{
			smobile.eventRouter.RenewSession();
			this.RestartTimers();
		}

		/// <summary>
		/// Stops the prompt timer as well, so no stay-signed-in prompt can follow the logout.
		/// </summary>
		private void OnLogoutTimerElapsed(object sender, System.Timers.ElapsedEventArgs args)
		{
			if (smobile.eventRouter.AuthType == AuthenticationType.None)
			{
				return;
			}
			this.StopLogoutTimer();
			this.StopPromptTimer();
			smobile.ApiUrls.RunOnUIThread(() =>
			{
				// Setting AuthType to None makes any later Elapsed handler return early until the
				// user authenticates again.
				smobile.eventRouter.SetAuthType(AuthenticationType.None);
				smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(14849), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(14871), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(14955), Dict.Main));
			});
		}

		/// <summary>
		/// Shows a prompt with two choices whose actions are ExtendSession and then
		/// LogOutAndReturnHome; the timers stay stopped until one of them or a new call restarts
		/// them.
		/// </summary>
		private void ShowSessionPrompt()
		{
			smobile.ApiUrls.SystemPrompt(TranslationExtensions.Translate(StringTable.GetString(15814), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(15828), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(14894), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(14907), Dict.Main), new System.Action(this.ExtendSession), new System.Action(this.LogOutAndReturnHome));
		}
	}

	/// <summary>
	/// Feeds successful responses into the shared cache; responses with technical errors or a
	/// not-ok result are ignored here.
	/// </summary>
	public class wsResponseAnalyzer : core2.ifwsResponseAnalyzer
	{
		/// <summary>
		/// The technical-error check comes first, so a response with technical errors is never
		/// cached even if isOk would return true.
		/// </summary>
		public void HandleResponse(core2.smCallResponse pS)
		{
			if (pS.HasTechnicalErrors)
			{
				return;
			}
			if (pS.isOk())
			{
				smobile.comcore.cache.PopulateFrom(pS.GetRequest(), pS.GetResult());
			}
		}
	}

	public partial class WebClientX : System.Net.WebClient
	{
		/// <summary>
		/// The last request and response are kept in public fields, so they are overwritten by each
		/// new call on this client.
		/// </summary>
		public System.Net.WebRequest request;

		public System.Net.WebResponse response;

		private System.Net.CookieContainer cookieContainer;

		private System.Net.HttpStatusCode statusCode;

		/// <summary>
		/// Rebuilt for every response, so GetCookie reflects only the latest one; it stays null
		/// until the first response is read, so GetCookie must not be called before then.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> cookies;

		/// <summary>
		/// The container is shared with whoever supplies it, so cookies set by one request are sent
		/// by later requests that use the same container.
		/// </summary>
		public WebClientX(System.Net.CookieContainer container)
		{
			cookieContainer = container;
		}

		/// <summary>
		/// A WebException whose response is an HTTP 422 is treated as a normal response so callers
		/// can read its body; any other status, or no response at all, as on a timeout, is
		/// rethrown. For example, 422 returns normally while 500 throws.
		/// </summary>
		protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request, System.IAsyncResult result)
		{
			try
			{
				response = base.GetWebResponse(request, result);
			}
			catch (System.Net.WebException ex)
			{
				response = ex.Response;
				System.Net.HttpWebResponse httpResponse = response as System.Net.HttpWebResponse;
				if (httpResponse == null || (int)httpResponse.StatusCode != 422)
				{
					throw;
				}
			}
			this.ReadStatusAndCookies(response);
			return response;
		}

		/// <summary>
		/// Returns the status of the latest response read by either override, or the default value
		/// if that response was not HTTP.
		/// </summary>
		public System.Net.HttpStatusCode GetResponseCode()
		{
			return this.statusCode;
		}

		/// <summary>
		/// Same 422 handling as the asynchronous overload, so both call paths keep status and
		/// cookies the same way.
		/// </summary>
		protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request)
		{
			try
			{
				response = base.GetWebResponse(request);
			}
			catch (System.Net.WebException ex)
			{
				response = ex.Response;
				System.Net.HttpWebResponse httpResponse = response as System.Net.HttpWebResponse;
				if (httpResponse == null || (int)httpResponse.StatusCode != 422)
				{
					throw;
				}
			}
			this.ReadStatusAndCookies(response);
			return response;
		}

		/// <summary>
		/// Returns null for a name the latest response did not leave in the container for its
		/// address.
		/// </summary>
		public string GetCookie(string pName)
		{
			if (!this.cookies.ContainsKey(pName))
			{
				return null;
			}
			return this.cookies[pName];
		}

		/// <summary>
		/// HttpWebRequest.Timeout is in milliseconds, so HTTPFETCHER_TIMEOUT is read in that unit;
		/// attaching the shared container is what lets ReadStatusAndCookies find the cookies
		/// afterward.
		/// </summary>
		protected override System.Net.WebRequest GetWebRequest(System.Uri address)
		{
			this.request = base.GetWebRequest(address);
			this.request.Timeout = CONFIG.HTTPFETCHER_TIMEOUT;
			if (this.request is System.Net.HttpWebRequest http)
			{
				http.CookieContainer = this.cookieContainer;
			}
			return this.request;
		}

		/// <summary>
		/// Keeps the status code and the cookies the container now holds for the response's address.
		/// </summary>
		private void ReadStatusAndCookies(System.Net.WebResponse pResponse)
		{
			// A non-HTTP response leaves the status at its default of 0; the dictionary is reset
			// before the null check, so a null response clears the cookies from the previous call.
			this.statusCode = (pResponse as System.Net.HttpWebResponse)?.StatusCode ?? default(System.Net.HttpStatusCode);
			this.cookies = new System.Collections.Generic.Dictionary<string, string>();
			if (pResponse == null) return;
			foreach (System.Net.Cookie cookie in this.cookieContainer.GetCookies(pResponse.ResponseUri))
			{
				// Indexer assignment means that when two cookies share a name, for example on
				// different paths, the one listed last wins.
				this.cookies[cookie.Name] = cookie.Value;
			}
		}
	}
}
