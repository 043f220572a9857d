/*
 * Defines the Event base class and payload classes that each carry the data of one kind of
 * occurrence, such as an ID, an amount, a flag, a presenter or text. Most subclasses set their
 * values in the constructor and expose them through properties with private setters, so outside
 * code cannot reassign them. The exceptions are TargetIdEvent.TargetId and DateEvent.Date, which
 * are public fields. Several subclasses add no data and differ only in runtime type, so code
 * receiving an Event tells them apart by type. RotatorEvent is the only constructor with a side
 * effect: it may close the navigator's open rotator.
 */
using core2;
using System;

namespace core2
{
    /// <summary>
    /// Abstract root of the hierarchy. It lives in namespace core2, while the subclasses below are
    /// in the global namespace and reach it through the using directive.
    /// </summary>
    public abstract class Event
    {
        /// <summary>
        /// Protected and empty, so an Event exists only as a subclass instance and construction
        /// does no work beyond the subclass's own.
        /// </summary>
        protected Event()
        {
            ;
        }

    }



}

/// <summary>
/// ReadyEvent and the other parameterless events carry no data; the type alone identifies what
/// happened.
/// </summary>
class ReadyEvent : Event
{
    public ReadyEvent() : base() { }
}
class ClosedEvent : Event
{
    public ClosedEvent() : base() { }
}


class OpenedEvent : Event
{
    public OpenedEvent() : base() { }
}


class ResetEvent : Event
{
    public ResetEvent() : base() { }
}

class StartedEvent: Event
{
    public StartedEvent() : base() { }
}
class StoppedEvent : Event
{
    public StoppedEvent() : base() { }
}
/// <summary>
/// Carries one ID; IdAmountEvent and IdSubEvent derive from it, so a type test for IdEvent also
/// matches them.
/// </summary>
class IdEvent : Event
{
    ID _contractID;
    public ID Id { get { return _contractID; } private set { _contractID = value; } }

    public IdEvent(ID contractID) : base()
    {
        this.Id = contractID;
    }
}


/// <summary>
/// Adds an Amount to IdEvent; AmountIdEvent holds the same pair of values but is not an IdEvent.
/// </summary>
class IdAmountEvent : IdEvent
{
    Amount _limit;

    public Amount Amount
    {
        get { return _limit; }
        private set { _limit = value; }
    }

    public IdAmountEvent(ID contractID, Amount limit):base(contractID)
    {
        this.Amount = limit;
    }
}

class PausedEvent : Event
{
    public PausedEvent() : base() { }
}

class ResumedEvent : Event
{
    public ResumedEvent() : base() { }
}

class CancelledEvent : Event
{
    public CancelledEvent() : base() { }
}

class AuthenticationTypeEvent : Event
{
    AuthenticationType _authenticationType;

    public AuthenticationType AuthenticationType
    {
        get { return _authenticationType; }
        private set { _authenticationType = value; }
    }

    public AuthenticationTypeEvent(AuthenticationType authenticationType):base()
    {
        this.AuthenticationType = authenticationType;
    }
}

class OfferContextEvent : Event
{
    IOfferContext _offercontext;

    public IOfferContext OfferContext
    {
        get { return _offercontext; }
        private set { _offercontext = value; }
    }

    public OfferContextEvent(IOfferContext offercontext) : base()
    {
        this.OfferContext = offercontext;
    }
}

/// <summary>
/// Stores the array reference it is given without copying, so later changes to the caller's array
/// show through Ids, and a null array stays null.
/// </summary>
class IdListEvent : Event
{
    ID[] _ids;

    public ID[] Ids
    {
        get { return _ids; }
        private set { _ids = value; }
    }

    public IdListEvent(ID[] ids):base()
    {
        this.Ids = ids;
    }
}

class MailMetaEvent : Event
{
    MailMetaInformation _mailMetaInformation;
    public MailMetaInformation MailMetaInformation
    {
        get { return _mailMetaInformation; }
        private set { _mailMetaInformation = value; }
    }
    public MailMetaEvent(MailMetaInformation mailMetaInformation) : base()
    {
        this.MailMetaInformation = mailMetaInformation;
    }
}

/// <summary>
/// Holds an ID array like IdListEvent, but can also be built from a single ID.
/// </summary>
class IdArrayEvent: Event
{
    ID[] _ids;

    public ID[] Ids
    {
        get { return _ids; }
        private set { _ids = value; }
    }

    public IdArrayEvent(ID id):base()
    {
        // A single ID becomes a one-element array, so readers can use Ids the same way whichever
        // constructor was called.
        this.Ids = new ID[] { id };
    }

    public IdArrayEvent(ID[] ids):base()
    {
        this.Ids = ids;
    }
}
class FlagEvent : Event
{
    bool _fire;
    public bool Flag { get { return _fire; } private set{ _fire = value; } }

    public FlagEvent(bool fire) :  base()
    {
        this.Flag = fire;
    }


}

class ConfirmedEvent : Event
{
    public ConfirmedEvent() :base() { }
}

class ConventionEvent : Event
{
    conventionInformation _cinfo;

    public conventionInformation Convention
    {
        get { return _cinfo; }
        private set { _cinfo = value; }
    }

    public ConventionEvent(conventionInformation cinfo) :base()
    {
        this.Convention = cinfo;
    }
}

/// <summary>
/// Pairs an ID with a flag in its own properties rather than deriving from IdEvent, so a type test
/// for IdEvent does not match it.
/// </summary>
class IdFlagEvent : Event
{
    ID _contractID;

    public ID Id
    {
        get { return _contractID; }
        private set { _contractID = value; }
    }
    bool _plegd;

    public bool Flag
    {
        get { return _plegd; }
        private set { _plegd = value; }
    }


    public IdFlagEvent(ID contractID, bool plegd):base()
    {
        this.Id = contractID;
        this.Flag = plegd;
    }
}

class OrpeEvent : Event
{
    Orpe _sopfo;
    public Orpe Orpe { get { return _sopfo; } private set { _sopfo = value; } }

    public OrpeEvent(Orpe sopfo):base()
    {
        this.Orpe = sopfo;
    }
}

/// <summary>
/// Holds the same payload as OrpeEvent; only the type distinguishes the two.
/// </summary>
class OrpeChangedEvent : Event
{
    Orpe _sopfo;
    public Orpe Orpe { get { return _sopfo; } private set { _sopfo = value; } }

    public OrpeChangedEvent(Orpe sopfo):base()
    {
        this.Orpe = sopfo;
    }
}
/// <summary>
/// Carries an order book entry array together with one flag, both fixed at construction.
/// </summary>
class OrderBookEntriesEvent : Event
{
    SecuritiesOrderBookEntry[] _bes;

    public SecuritiesOrderBookEntry[] Entries
    {
        get { return _bes; }
        private set { _bes = value; }
    }

    bool _ivsa;

    public bool Flag
    {
        get { return _ivsa; }
        private set { _ivsa = value; }
    }

    public OrderBookEntriesEvent(SecuritiesOrderBookEntry[] bes, bool ivsa):base()
    {
        this.Entries = bes;
        this.Flag = ivsa;
    }
}

/// <summary>
/// TextEvent, LabelEvent, TitleEvent and CodeEvent each accept an int or a string. The int
/// constructor chains to the string one via ToString, so 42 becomes "42" in Text.
/// </summary>
class TextEvent : Event
{
    string _isin;
    public string Text
    {
        get { return _isin; }
        private set { _isin = value; }
    }
    public TextEvent(int isin) : this(isin.ToString())
    {

    }

    public TextEvent(string isin) :base()
    {
        this.Text = isin;
    }
}

class LabelEvent : Event
{
    string _instrumentID;

    public string Text
    {
        get { return _instrumentID; }
        private set { _instrumentID = value; }
    }


    public LabelEvent(int instrumentID) : this(instrumentID.ToString())
    {

    }

    public LabelEvent(string instrumentID) : base()
    {
        this.Text = instrumentID;
    }
}
class TitleEvent : Event
{
    string _openOrderID;
    public string Text
    {
        get { return _openOrderID; }
        private set { _openOrderID = value; }
    }
    public TitleEvent(int openOrderID) : this(openOrderID.ToString())
    {

    }

    public TitleEvent(string openOrderID):base()
    {
        this.Text = openOrderID;
    }
}

/// <summary>
/// Has only an int constructor, so Text is always the ToString of an int and cannot be set from a
/// string.
/// </summary>
class NumberTextEvent : Event
{
    string _orderID;
    public string Text
    {
        get { return _orderID; }
        private set { _orderID = value; }
    }

    public NumberTextEvent(int orderID) : base()
    {
        this.Text = orderID.ToString();
    }
}
class CodeEvent : Event
{
    string _internalOrderID;
    public string Text
    {
        get { return _internalOrderID; }
        private set { _internalOrderID = value; }
    }

    public CodeEvent(int internalOrderID) : this(internalOrderID.ToString())
    {

    }

    public CodeEvent(string internalOrderID) : base()
    {
        this.Text = internalOrderID;
    }
}
/// <summary>
/// TargetId is a public field, so unlike most payloads here it can be reassigned after
/// construction.
/// </summary>
class TargetIdEvent : Event
{
    public ID TargetId;



    public TargetIdEvent(ID contractID) :base()
    {
        this.TargetId = contractID;
    }
}


/// <summary>
/// The First, Second and Third subclasses add nothing to TargetIdEvent and differ only in type; a
/// type test for TargetIdEvent matches all three.
/// </summary>
class TargetIdFirstEvent : TargetIdEvent
{
    
    public TargetIdFirstEvent(ID contractID):base(contractID)
    {

    }
}
class TargetIdSecondEvent : TargetIdEvent
{

    public TargetIdSecondEvent(ID contractID) : base(contractID)
    {

    }
}

class TargetIdThirdEvent : TargetIdEvent
{

    public TargetIdThirdEvent(ID contractID) : base(contractID)
    {

    }
}
class StringArrayEvent : Event
{
    /// <summary>
    /// Stores the array reference as given, so a null array stays null.
    /// </summary>
    string[] _ids;
    public string[] Values
    {
        get { return _ids; }
        private set { _ids = value; }
    }

    public StringArrayEvent(string[] ids):base()
    {
        this.Values = ids;
    }
}

/// <summary>
/// Marks the presenters whose showing closes an open rotator.
/// </summary>
interface IClosesRotator { }

/// <summary>
/// Carries a rotator presenter together with the section it reports, if any.
/// </summary>
class RotatorEvent : Event
{
    BasePresenter _pa;

    public BasePresenter Rotator
    {
        get { return _pa; }
        private set { _pa = value; }
    }

    bool _isexp;

    public bool HasSection
    {
        get { return _isexp; }
        private set { _isexp = value; }
    }

    bool _islaa;

    public bool IsOpen
    {
        get { return _islaa; }
        private set { _islaa = value; }
    }

    string _localErrorContext;

    public string Section
    {
        get { return _localErrorContext; }
        private set { _localErrorContext = value; }
    }


    /// <summary>
    /// Reads the section only from presenters implementing IRotatorSectionProvider; a null or empty
    /// section leaves HasSection false and Section null.
    /// </summary>
    public RotatorEvent(BasePresenter pa):base()
    {
        this.Rotator = pa;

        if (pa is IRotatorSectionProvider)
        {
            string rotatorSection = ((IRotatorSectionProvider)pa).GetRotatorSection();
            if (!String.IsNullOrEmpty(rotatorSection))
            {
                this.HasSection = true;
                this.Section = rotatorSection;
            }
        }

        // Close rotator when new PA is shown
        if (pa is IClosesRotator && smobile.Navigator.GetRotator().IsOpen)
        {
            // Merely constructing a RotatorEvent for such a presenter closes the rotator, before
            // any receiver sees the event.
            smobile.Navigator.GetRotator().Close();
        }
    }

}
/// <summary>
/// ItemEvent, ItemBaseEvent and ItemOnlyEvent hold the same single presenter but are unrelated
/// types, so a type test for one does not match the others.
/// </summary>
class ItemEvent : Event
{
    IViewPresenter _event;

    public IViewPresenter Item
    {
        get { return _event; }
        private set { _event = value; }
    }

    public ItemEvent(IViewPresenter @event) : base()
    {
        this.Item = @event;
    }
}

class ItemBaseEvent : Event
{
    IViewPresenter _event;

    public IViewPresenter Item
    {
        get { return _event; }
        private set { _event = value; }
    }

    public ItemBaseEvent(IViewPresenter @event):base()
    {
        this.Item = @event;
    }
}

/// <summary>
/// ItemFirstEvent and ItemSecondEvent add nothing to ItemBaseEvent; a type test for ItemBaseEvent
/// matches both.
/// </summary>
class ItemFirstEvent : ItemBaseEvent
{
    public ItemFirstEvent(IViewPresenter @event) : base(@event)
    {

    }
}

class ItemSecondEvent : ItemBaseEvent
{
    public ItemSecondEvent(IViewPresenter @event) : base(@event)
    {

    }
}
class ItemOnlyEvent : Event
{
    IViewPresenter _event;

    public IViewPresenter Item
    {
        get { return _event; }
        private set { _event = value; }
    }

    public ItemOnlyEvent(IViewPresenter @event) : base()
    {
        this.Item = @event;
    }
}

/// <summary>
/// Asks the screen shown to explain push notifications of one kind; the callback runs when done.
/// </summary>
class PushNotificationEvent : Event
{
    public PushNotificationEvent(IViewPresenter item, ExplainPushEnum mode, Action callback) : base()
    {
        Item = item;
        Mode = mode;
        Callback = callback;
    }

    IViewPresenter _event;

    public IViewPresenter Item
    {
        get { return _event; }
        private set { _event = value; }
    }

    /// <summary>
    /// Stored exactly as passed; nothing here checks it for null before it is exposed through
    /// Callback.
    /// </summary>
    Action _onSimpleConfirmation;

    public Action Callback
    {
        get { return _onSimpleConfirmation; }
        private set { _onSimpleConfirmation = value; }
    }

    ExplainPushEnum _eventType;

    public ExplainPushEnum Mode
    {
        get { return _eventType; }
        private set { _eventType = value; }
    }

}

class FlaggedIdEvent : Event
{
    bool _uarex;

    public bool Flag
    {
        get { return _uarex; }
        private set { _uarex = value; }
    }

    ID _rop;

    public ID Id
    {
        get { return _rop; }
        private set { _rop = value; }
    }

    /// <summary>
    /// The flag defaults to false, so FlaggedIdEvent(id) is equivalent to FlaggedIdEvent(id,
    /// false).
    /// </summary>
    public FlaggedIdEvent(ID rop, bool uarex= false ):base()
    {
        this.Id = rop;
        this.Flag = uarex;
    }
}

class CardEvent : Event
{
    CreditCardInformation _creditCardInformation;

    public CreditCardInformation CardInformation
    {
        get { return _creditCardInformation; }
        private set { _creditCardInformation = value; }
    }

    public CardEvent(CreditCardInformation creditCardInformation):base()
    {
        this.CardInformation = creditCardInformation;
    }
}

/// <summary>
/// Holds the same values as IdAmountEvent but derives directly from Event.
/// </summary>
class AmountIdEvent : Event
{
    Amount _amount;

    public Amount Amount
    {
        get { return _amount; }
        private set { _amount = value; }
    }

    ID _contractID;

    public ID Id
    {
        get { return _contractID; }
        private set { _contractID = value; }
    }


    public AmountIdEvent(ID contractID, Amount amount):base()
    {
        this.Id = contractID;
        this.Amount = amount;
    }
}

class AmountEvent : Event
{
    Amount _amount;

    public Amount Amount
    {
        get { return _amount; }
        private set { _amount = value; }
    }

    public AmountEvent(Amount amount):base()
    {
        this.Amount = amount;
    }
}

class SavedEvent : Event
{
    public SavedEvent(): base()
    {

    }
}

class StrategyEvent : Event
{
    RoboPreciseInvestStrategyTypeEnum _strategyType;

    public RoboPreciseInvestStrategyTypeEnum StrategyType
    {
        get { return _strategyType; }
        private set { _strategyType = value; }
    }

    /// <summary>
    /// Has no explicit base() initializer; C# still calls the protected parameterless Event
    /// constructor implicitly.
    /// </summary>
    public StrategyEvent(RoboPreciseInvestStrategyTypeEnum strategyType)
    {
        this.StrategyType = strategyType;
    }
}

class IntEvent : Event
{
    int _waitpage;

    public int Value
    {
        get { return _waitpage; }
        private set { _waitpage = value; }
    }

    public IntEvent(int waitpage):base()
    {
        this.Value = waitpage;
    }

}

class RefreshedEvent : Event
{
    public RefreshedEvent() : base() { }
}

/// <summary>
/// The only event whose data is not set by its constructor: Date is a public field that stays at
/// default(DateTime) until assigned.
/// </summary>
class DateEvent : Event
{
    public DateEvent() : base() { }


    public DateTime Date;

}

/// <summary>
/// Adds nothing to IdEvent; a type test for IdEvent matches it as well.
/// </summary>
class IdSubEvent : IdEvent
{
    public IdSubEvent(ID accountId):base(accountId)
    {

    }
}
/// <summary>
/// SelectedEvent and DismissedEvent carry no data, like the other parameterless events.
/// </summary>
class SelectedEvent : Event
{
    public SelectedEvent() : base() { }
}
class DismissedEvent : Event
{
    public DismissedEvent() : base() { }
}
