/*
 * Lets a user edit a beneficiary's account name and IBAN, and shows grouped beneficiary lists,
 * small input modals and the sections of a securities order form. The editor mirrors its input
 * fields into properties, re-validates both fields on every text change and reports the result
 * through ReadinessChanged, then writes the captured values back into the same beneficiary object.
 * The grouped adapter keeps the full set of groups next to the set on display, so a filter can be
 * applied and cancelled. OrderSectionsBase.Create picks a section class from a settings flag and
 * the security type; the chosen class then wires taps on its sections to pickers that update the
 * shared order.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

internal abstract partial class BeneficiaryEditorBase : ScreenFragment
{
    /// <summary>
    /// Called after every text change in either input with the result of IsReadyForValidation; it
    /// must not be null, because invoking a null delegate throws.
    /// </summary>
    public Action<bool> ReadinessChanged;

    /// <summary>
    /// UpdateInformations writes the captured values into this same instance and returns it, so
    /// callers holding the object see the edits in place.
    /// </summary>
    protected core2.Beneficiary beneficiary;

    protected TextView ibanErrorLabel;
    protected TextView accountNameErrorLabel;
    protected TextView bankNameCaption;
    protected TextView bankNameView;
    protected TextView ibanCaption;
    protected EditText ibanInput;
    protected EditText accountNameInput;
    protected LinearLayout validationContainer;
    protected View rootView;

    /// <summary>
    /// Iban is refreshed from the IBAN input on each text change, while AccountName and BankName
    /// change only when ValidateAccountName runs.
    /// </summary>
    public string Iban { get; private set; }
    public string Bic { get; private set; }
    public string AccountName { get; private set; }
    public string BankName { get; private set; }
    public bool IsBankNameKnown { get; set; }

    List<Tuple<int, string>> Districts;

    /// <summary>
    /// Each step pairs an order number with a translated error text. Static initializers run once,
    /// so the texts keep the translation active when the type is first used. ErrorLabelOf compares
    /// by reference, so these exact instances must be passed.
    /// </summary>
    public static Tuple<int, string> AccountNameStep = new Tuple<int, string>(1, TranslationExtensions.Translate(StringTable.GetString(73594), core2.Dict.Main));
    public static Tuple<int, string> IbanStep = new Tuple<int, string>(2, TranslationExtensions.Translate(StringTable.GetString(73544), core2.Dict.Main));

    /// <summary>
    /// The editor works on the given beneficiary; readiness changes go to the given handler.
    /// </summary>
    protected BeneficiaryEditorBase(Action closeCallback, Action<bool> readinessChanged, core2.Beneficiary temp, int theme) : base(closeCallback)
    {
        ReadinessChanged = readinessChanged;
        beneficiary = temp;
        themeId = theme;
    }

    /// <summary>
    /// Binds the fields, their captions and error labels, listens to them, and fills them from the
    /// beneficiary; each change of a field reports the editor's readiness.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        rootView = v;
        ibanCaption = v.FindViewById<TextView>(Resource.Id.beneficiary_iban_caption);
        ibanInput = v.FindViewById<EditText>(Resource.Id.beneficiary_iban_input);
        ibanErrorLabel = v.FindViewById<TextView>(Resource.Id.beneficiary_iban_error);
        accountNameInput = v.FindViewById<EditText>(Resource.Id.beneficiary_name_input);
        accountNameErrorLabel = v.FindViewById<TextView>(Resource.Id.beneficiary_name_error);
        bankNameCaption = v.FindViewById<TextView>(Resource.Id.beneficiary_bank_caption);
        bankNameView = v.FindViewById<TextView>(Resource.Id.beneficiary_bank_name);
        // Tapping the close control just runs the close callback given to the constructor.
        v.FindViewById(Resource.Id.beneficiary_editor_close).Click += OnCloseClicked;
        ibanInput.EditorAction += OnIbanEditorAction;
        ibanInput.FocusChange += OnIbanFocusChanged;
        accountNameInput.FocusChange += OnAccountNameFocusChanged;
        // Iban is copied before readiness is computed so that ValidateIban checks the text just
        // typed.
        ibanInput.AfterTextChanged += (sender, e) =>
        {
            Iban = ibanInput.Text;
            NotifyReadiness(ibanInput);
        };
        accountNameInput.AfterTextChanged += (sender, e) => NotifyReadiness(accountNameInput);
        // The fields are filled only after the listeners above are attached, because assigning
        // Text fires AfterTextChanged. Filling the account name therefore reports readiness while
        // Iban is still unset, and filling the IBAN reports it again with Iban set.
        bankNameView.Text = beneficiary.bankName;
        accountNameInput.Text = beneficiary.name;
        ibanInput.Text = beneficiary.iban;
    }

    /// <summary>
    /// Writes what was typed into the beneficiary.
    /// </summary>
    public virtual core2.Beneficiary UpdateInformations()
    {
        // AccountName and BankName hold what the latest ValidateAccountName call captured, which
        // need not match the fields if they changed since.
        beneficiary.iban = Iban;
        beneficiary.name = AccountName;
        beneficiary.bankName = BankName;
        return beneficiary;
    }

    /// <summary>
    /// A step's error label shows the step's text while the step is invalid.
    /// </summary>
    protected void MarkStepValid(Tuple<int, string> step)
    {
        ErrorLabelOf(step).Visibility = ViewStates.Gone;
    }

    internal void MarkStepInvalid(Tuple<int, string> step)
    {
        // The label takes the step's own text, so the IBAN and account name steps each show their
        // own message.
        TextView label = ErrorLabelOf(step);
        label.Text = step.Item2;
        label.Visibility = ViewStates.Visible;
    }

    private TextView ErrorLabelOf(Tuple<int, string> step)
    {
        // Tuple does not overload ==, so this is a reference check: only the static IbanStep
        // instance selects the IBAN label, and any other tuple, even one with equal values,
        // selects the account name label.
        return step == IbanStep ? ibanErrorLabel : accountNameErrorLabel;
    }

    /// <summary>
    /// Both the caption and the name are made visible, since either may start hidden in the layout.
    /// </summary>
    protected void ShowBankName(string name)
    {
        bankNameView.Text = name;
        bankNameView.Visibility = ViewStates.Visible;
        bankNameCaption.Visibility = ViewStates.Visible;
    }

    protected void PlaceCursorAtEnd(EditText editText)
    {
        // Only a focused field is touched; setting the selection to the length puts the cursor
        // after the last character, so a 10-character text gets the cursor at index 10.
        if (editText != null && editText.HasFocus)
            editText.SetSelection(editText.Length());
    }

    public virtual void OnIbanEditorAction(object sender, TextView.EditorActionEventArgs e)
    {
        // Only the keyboard's Done action triggers a check, and this check uses the checksum
        // alone, unlike ValidateIban, which also checks the length.
        if (e.ActionId != ImeAction.Done)
            return;

        if (core2.iban.validateIBANCheckSum(Iban))
            MarkStepValid(IbanStep);
        else
            MarkStepInvalid(IbanStep);
    }

    public void OnTextChanged(IEditable editable)
    {
    }

    /// <summary>
    /// Returns whether the account name is valid and hides its error label when it is, but never
    /// shows it; showing is left to the focus handler. It also captures AccountName and BankName
    /// and may refresh the bank name display.
    /// </summary>
    private bool ValidateAccountName()
    {
        bool isValid = false;
        if (!string.IsNullOrEmpty(accountNameInput.Text))
        {
            // Null or empty text stays invalid without counting. Otherwise the length after
            // RemoveMatches must lie inside the inclusive range ACCOUNT_NAME_MIN to
            // ACCOUNT_NAME_MAX.
            int length = StringExtensions.RemoveMatches(accountNameInput.Text).Length;
            isValid = length >= core2.settings.ACCOUNT_NAME_MIN && length <= core2.settings.ACCOUNT_NAME_MAX;
        }

        if (isValid)
            MarkStepValid(AccountNameStep);

        AccountName = accountNameInput.Text.ToString();
        // BankName is read before the lookup below, so it holds the bank name shown before this
        // call, not the one about to be displayed.
        BankName = bankNameView.Text.ToString();

        // When the bank name is known, it shows the bank name looked up from Iban.
        if (IsBankNameKnown)
        {
            ShowBankName(core2.iban.getBankNameForIBAN(Iban));
            return isValid;
        }
        return isValid;
    }

    /// <summary>
    /// Valid only when the stripped length lies inside the inclusive ACCOUNT_IBAN_MIN to
    /// ACCOUNT_IBAN_MAX range and the checksum passes; a null or empty IBAN fails both checks.
    /// </summary>
    private bool ValidateIban()
    {
        bool lengthValid = false;
        if (!string.IsNullOrEmpty(ibanInput.Text))
        {
            int length = StringExtensions.RemoveMatches(ibanInput.Text).Length;
            lengthValid = length >= core2.settings.ACCOUNT_IBAN_MIN && length <= core2.settings.ACCOUNT_IBAN_MAX;
        }

        // The Iban != null guard keeps a null value from reaching the checksum check; Iban is
        // still null until the IBAN field's first text change.
        bool checksumValid = Iban != null && core2.iban.validateIBANCheckSum(Iban);
        // The non-short-circuit & evaluates both flags, though neither has side effects here.
        return lengthValid & checksumValid;
    }

    public virtual bool IsReadyForValidation()
    {
        // Because && short-circuits, ValidateIban runs only when the account name is valid.
        // ValidateAccountName's side effects, such as capturing values and refreshing the bank
        // name, happen on every readiness check.
        return ValidateAccountName() && ValidateIban();
    }

    private bool HasDistricts
    {
        get { return Districts != null && Districts.Count > 0; }
    }

    private void OnCloseClicked(object sender, EventArgs e)
    {
        CloseCallback.Invoke();
    }

    private void NotifyReadiness(EditText editText)
    {
        // Every text change re-runs the full validation, so the reported readiness always reflects
        // both fields at that moment.
        ReadinessChanged.Invoke(IsReadyForValidation());
    }

    private void OnIbanFocusChanged(object sender, View.FocusChangeEventArgs e)
    {
        PlaceCursorAtEnd(ibanInput);
    }

    private void OnAccountNameFocusChanged(object sender, View.FocusChangeEventArgs e)
    {
        // The error label is shown or hidden only when the account name field loses focus, not
        // while the user types.
        if (!e.HasFocus)
        {
            if (ValidateAccountName())
                MarkStepValid(AccountNameStep);
            else
                MarkStepInvalid(AccountNameStep);
        }
        // This runs on both gaining and losing focus, but PlaceCursorAtEnd acts only while the
        // field is focused.
        PlaceCursorAtEnd(accountNameInput);
    }
}

[PrimaryLayout(0, 51, 0, 0)]
[SecondaryLayout(0, 42, 0, 0)]
internal sealed partial class BeneficiaryEditorView : BeneficiaryEditorBase
{
    protected override int Layout { get { return Resource.Layout.beneficiary_editor_view; } }

    const int imageCellAnimationTimeMillis = 400;

    /// <summary>
    /// The first callback becomes the base close callback and index becomes the theme id.
    /// </summary>
    public BeneficiaryEditorView(Action displayErrorMessage, Action<bool> cellsBeneficiaryReady, core2.Beneficiary temp, int index = 0)
        : base(displayErrorMessage, cellsBeneficiaryReady, temp, index) { }

    public override void OnViewCreated(View view, Bundle savedInstanceState)
    {
        base.OnViewCreated(view, savedInstanceState);
        // Focus is requested only after a 400 ms delay; the delayed call runs
        // OnAnimationDelayElapsed.
        core2.smobile.ApiUrls.DelayedExecution(imageCellAnimationTimeMillis, new Action(OnAnimationDelayElapsed));
    }

    /// <summary>
    /// Once the cell animation is over the account name is ready to be typed.
    /// </summary>
    private void OnAnimationDelayElapsed()
    {
        // The null-conditional call does nothing if PrepareView has not bound the field yet.
        accountNameInput?.RequestFocus();
    }

    public override core2.Beneficiary UpdateInformations()
    {
        base.UpdateInformations();
        return beneficiary;
    }

    public override void OnClose()
    {
        // The base close runs only while core2.smobile.AppSettings.ac is true; otherwise the
        // request is ignored.
        if (core2.smobile.AppSettings.ac)
            base.OnClose();
    }

    protected override void CreateNavigationEvent()
    {
    }
}

internal sealed partial class GroupedBeneficiaryAdapter : FilterableAdapter, ISectionIndexer
{
    private readonly Activity activity;
    /// <summary>
    /// foldedNames holds the groups on display, which may be a filtered copy, and
    /// nonCollapsableValues holds the full set that filters search.
    /// </summary>
    BeneficiaryGroups foldedNames;
    BeneficiaryGroups nonCollapsableValues;
    core2.Beneficiary beneficiary;
    bool _expandDefault;

    /// <summary>
    /// Counts come from the displayed groups, so applying or cancelling a filter changes what the
    /// list reports.
    /// </summary>
    public override int GroupCount { get { return FoldedNames.GroupCount; } }

    private BeneficiaryGroups FoldedNames
    {
        get { return foldedNames; }
        set { foldedNames = value; }
    }

    private BeneficiaryGroups NonCollapsableValues
    {
        get { return nonCollapsableValues; }
        set { nonCollapsableValues = value; }
    }

    public GroupedBeneficiaryAdapter(Activity pActivity) : base(pActivity)
    {
        activity = pActivity;
    }

    /// <summary>
    /// A row shows the beneficiary's name and IBAN.
    /// </summary>
    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
    {
        // A recycled row is reused as is; a new one is inflated only when the list gives none.
        if (convertView == null)
            convertView = activity.LayoutInflater.Inflate(Resource.Layout.preference_list_adapter_item_10, null);
        core2.Beneficiary item = GetBeneficiary(groupPosition, childPosition);
        convertView.FindViewById<TextView>(Resource.Id.title_label).Text = item.name;
        convertView.FindViewById<TextView>(Resource.Id.subtitle_label).Text = item.iban;
        return convertView;
    }

    public override View GetGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
    {
        if (header == null)
            header = activity.LayoutInflater.Inflate(Resource.Layout.beneficiary_group_header, null);

        TextView tvHeader = header.FindViewById<TextView>(Resource.Id.beneficiary_group_header_title);
        tvHeader.Text = GetGroupHeader(groupPosition);
        ExpandableListView listView = (ExpandableListView)parent;
        // Post defers the expansion until the current layout pass ends, and since this runs each
        // time a header is drawn, every shown group ends up expanded.
        listView.Post(() => { listView.ExpandGroup(groupPosition); });

        tvHeader.Clickable = tvHeader.Focusable = true; //ExpandableListView will collapse an item when the header is touched unless one of its children are focusable and clickable

        return header;
    }

    public void ClearSelection()
    {
        // Only the stored beneficiary is cleared; the groups are kept and the list is redrawn.
        beneficiary = null;
        NotifyDataSetChanged();
    }

    public void SetGroups(BeneficiaryGroups values)
    {
        // Both references start as the same instance; later filters replace only FoldedNames, so
        // the full set survives.
        FoldedNames = NonCollapsableValues = values;
        NotifyDataSetChanged();
    }

    public override string GetGroupHeader(int groupPosition)
    {
        // ToUpper uses the current culture's casing rules.
        return FoldedNames.GetGroupKey(groupPosition).ToUpper();
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return FoldedNames.GetGroupSize(groupPosition);
    }

    public core2.Beneficiary GetBeneficiary(int groupPosition, int childPosition)
    {
        return FoldedNames.GetBeneficiary(groupPosition, childPosition);
    }

    private IEnumerable<core2.Beneficiary> BindBenefForTarget(int section)
    {
        string key = FoldedNames.GetGroupKey(section);
        // A null group key yields null rather than an empty sequence.
        if (key == null)
            return null;
        return FoldedNames[key];
    }

    int ISectionIndexer.GetSectionForPosition(int position)
    {
        // Every position maps to section 0.
        return 0;
    }

    public override void ApplyFilterHook(string pQuery)
    {
        // Each query searches the full set, not the current filtered groups, so narrowing or
        // widening a query always starts from all beneficiaries.
        core2.Beneficiary[] matches = NonCollapsableValues.FindMatchingBeneficiaries(pQuery);
        FoldedNames = new BeneficiaryGroups(matches, false);
    }

    public override void CancelFilterHook()
    {
        // Cancelling returns to the full set without rebuilding it.
        FoldedNames = NonCollapsableValues;
    }

    public override int GetCount()
    {
        return FoldedNames.Count;
    }
}

/// <summary>
/// Adds the IModalSmall marker to the IBAN page; both constructors pass their arguments straight
/// through.
/// </summary>
internal sealed class BeneficiaryInputModal : BeneficiaryIbanPage, core2.IModalSmall
{
    public BeneficiaryInputModal(core2.BeneficiaryInputParams paramz, Func<core2.BeneficiaryAccountPickedArgs, bool> funcz, IViewPresenter parent) : base(paramz, funcz, parent) { }
    internal BeneficiaryInputModal(core2.BeneficiaryInputParams params1,
      Func<core2.BeneficiaryAccountPickedArgs, bool> pickedCallback, IBeneficiaryListener parentActivity) : base(params1, pickedCallback, parentActivity)
    {
    }
}

internal sealed class AmountInputModal : AmountPicker2, core2.IModalSmall
{
    /// <summary>
    /// The first constructor always passes true as the base's second argument; the second passes 0
    /// and 0 as the base's last two arguments.
    /// </summary>
    internal AmountInputModal(Func<core2.AmountPickedArgs, bool> argsPicked, bool perfectFIt, IAmountPickerOptions parent) : base(argsPicked, true, perfectFIt, parent) { }
    internal AmountInputModal(core2.Amount argsAmount, Func<core2.AmountPickedArgs, bool> argsPicked, bool perfectFIt, bool roundedCents, IAmountPickerOptions parent) : base(argsAmount, argsPicked, perfectFIt, roundedCents, parent, 0, 0) { }
}

/// <summary>
/// Adds the IModalSmall marker to the communication picker without changing its behaviour.
/// </summary>
internal sealed class CommunicationInputModal : CommunicationPicker, core2.IModalSmall
{
    internal CommunicationInputModal(core2.CommunicationInputParams pParams, Func<core2.CommunicationPickedArgs, bool> pFunc, ICommunicationSettingsView pContext) : base(pParams, pFunc, pContext) { }
}

internal class CommunicationFourLines : CommunicationFormBase
{
    /// <summary>
    /// Index 3 is the fourth line, so GetId and GetLinesCount both return 4.
    /// </summary>
    const int FOURTH_REASON_LINE = 3;

    public CommunicationFourLines(bool modal) :
        base(modal) { }

    public override int GetId()
    {
        return FOURTH_REASON_LINE + 1;
    }

    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(73723), core2.Dict.Main);
    }

    public override string GetInstruction()
    {
        return TranslationExtensions.Translate(StringTable.GetString(73675), core2.Dict.Main);
    }

    public override int GetLinesCount()
    {
        return FOURTH_REASON_LINE + 1;
    }

    protected override void PrepareCommunicationLines()
    {
        base.PrepareCommunicationLines();
        // The fourth line is bound after the base preparation has run.
        Lines[FOURTH_REASON_LINE] = ScreenView.FindViewById<EditText>(Resource.Id.communication_line4);
    }

    protected override void ManageCommunicationLines()
    {
        base.ManageCommunicationLines();
        Lines[FOURTH_REASON_LINE].Text = Page.SelectedCommunication.communication4;
        // Gaining focus hands the field to FocusNextOrHideCursor, and the keyboard's Done action
        // on this last line finishes the form.
        Lines[FOURTH_REASON_LINE].FocusChange += (sender, e) => { if (e.HasFocus) EditTextExtensions.FocusNextOrHideCursor(sender as EditText); };
        Lines[FOURTH_REASON_LINE].EditorAction += (sender, e) => { if (e.ActionId == ImeAction.Done) Done(); };
    }

    public override core2.Communication GetDisplayedCommunication()
    {
        // The communication is built from line indexes 0 to 3 in order, one value per line.
        return new core2.Communication(Lines[0].Text,
                          Lines[1].Text,
                          Lines[2].Text,
                          Lines[FOURTH_REASON_LINE].Text);
    }
}

internal sealed class DatePickerModal : DatePicker2, core2.IModalSmall
{
    /// <summary>
    /// start is readonly, so SelectedDate2 always returns the date given to the constructor, even
    /// after the user picks another date.
    /// </summary>
    readonly DateTime start;
    public DateTime SelectedDate2
    {
        get { return start; }
    }

    internal DatePickerModal(DateTime st, Func<core2.DateChangeArgs, bool> callBack, IDatePickerMarker parent) : base(st, callBack, parent)
    {
        start = st;
    }
}

internal sealed class OrderViewDialog : TypedControllerWrapper<DateSelectionOptions>, IDatePickerMarker, IViewPresenter
{
    public OrderViewDialog() : base(new DateSelectionOptions(false), TranslationExtensions.Translate(StringTable.GetString(72869), core2.Dict.Main), false)
    {
        // The subtitle is set only after the base constructor has run, using the instruction of
        // mPicker.
        Subtitle = mPicker.GetInstruction();
    }
}

internal abstract class OrderSectionsBase : IOrderFormView
{
    private OrderTicketBase sections;

    public abstract int OrderTypeLayout { get; }

    public abstract void PrepareCells();

    public abstract IEnumerable<View> GatherIndicators();

    public OrderTicketBase Sections
    {
        get { return sections; }
        set { sections = value; }
    }

    public View RootView { get; private set; }

    /// <summary>
    /// Picks the section class from the flag af and the security type: bonds, funds and commodities
    /// get their own class in each branch, and any other type gets the standard or plain sections.
    /// </summary>
    public static OrderSectionsBase Create(OrderTicketBase sections, core2.SecuritiesTypeEnum securityType)
    {
        OrderSectionsBase result;
        if (core2.smobile.AppSettings.af)
        {
            switch (securityType)
            {
                case core2.SecuritiesTypeEnum.SECURITY_BOND:
                    result = new BondOrderTypeSection();
                    break;
                case core2.SecuritiesTypeEnum.SECURITY_FUND:
                    result = new FundOrderTypeSection();
                    break;
                case core2.SecuritiesTypeEnum.SECURITY_COMMODITY:
                    result = new OrderTypeHeaderSection();
                    break;
                default:
                    result = new StandardOrderSections();
                    break;
            }
        }
        else
        {
            switch (securityType)
            {
                case core2.SecuritiesTypeEnum.SECURITY_BOND:
                    result = new BondDetailsSection();
                    break;
                case core2.SecuritiesTypeEnum.SECURITY_FUND:
                    result = new FundDetailsSection();
                    break;
                case core2.SecuritiesTypeEnum.SECURITY_COMMODITY:
                    result = new OrderTypeDetailsSection();
                    break;
                default:
                    result = new PlainOrderSections();
                    break;
            }
        }
        // Sections is assigned only after construction, so subclass constructors cannot use
        // Sections, Order or any section property.
        result.Sections = sections;
        return result;
    }

    public SecurityOrder Order
    {
        // Order is reached through Sections.Page, so Sections must be set before Order is read.
        get { return Sections.Page.Order; }
    }

    public void SetView(View v)
    {
        // SetView must run before PrepareCells, because every PrepareCells implementation finds
        // its views through RootView.
        RootView = v;
    }

    public virtual void ToggleIndicators(bool disable)
    {
    }

    /// <summary>
    /// These properties forward to the shared order ticket, so all section classes read the same
    /// views and labels.
    /// </summary>
    public TextRecord VCLabels { get { return Sections.VCLabels; } }

    public View DesignationSection { get { return Sections.DesignationSection; } }

    public View UnitsSection { get { return Sections.UnitsSection; } }

    public View MarketSection { get { return Sections.MarketSection; } }

    public View MarketPriceSection { get { return Sections.MarketPriceSection; } }

    public View EstimatedCostsSection { get { return Sections.EstimatedCostsSection; } }

    public View MifidFeesSection { get { return Sections.MifidFeesSection; } }

    public View CurrentAccountSection { get { return Sections.CurrentAccountSection; } }

    public View PortfolioSection { get { return Sections.PortfolioSection; } }
}

internal abstract partial class OrderSectionsWithDepositBase : OrderSectionsBase
{
    protected TextView limitDateLabel;
    protected TextView orderTypeLabel;
    protected TextView depositPlaceLabel;

    /// <summary>
    /// The date, order type and market sections open their pickers; the deposit place is shown.
    /// </summary>
    public override void PrepareCells()
    {
        // The sections are found first, then their value labels, then the taps are wired. The
        // labels must be bound before UpdateLimitDateLabel and UpdateOrderTypeLabel run at the
        // end.
        DateSection = RootView.FindViewById(Resource.Id.order_date_section);
        OrderTypeSection = RootView.FindViewById(Resource.Id.order_type_section);
        MarketSection2 = RootView.FindViewById(Resource.Id.order_market_section);
        limitDateLabel = DateSection.FindViewById<TextView>(Resource.Id.order_date_value);
        orderTypeLabel = OrderTypeSection.FindViewById<TextView>(Resource.Id.order_type_value);
        DateSection.Click += OrderLimitDateSectionClicked;
        OrderTypeSection.Click += OrderTypeSectionClicked;
        MarketSection2.Click += MarketSectionClicked;
        PrepareDepositPlaceSection();
        UpdateLimitDateLabel();
        UpdateOrderTypeLabel();
    }

    public override IEnumerable<View> GatherIndicators()
    {
        return new View[] { DateSection, OrderTypeSection };
    }

    protected virtual View PrepareDepositPlaceSection()
    {
        View section = RootView.FindViewById(Resource.Id.deposit_place_section);
        TextView caption = section.FindViewById<TextView>(Resource.Id.deposit_place_title);
        caption.Text = VCLabels.Text11;
        depositPlaceLabel = section.FindViewById<TextView>(Resource.Id.deposit_place_value);
        // When the order has no security note, a fixed string from the string table is shown.
        depositPlaceLabel.Text = Order.SecurityNote ?? StringTable.GetString(73051);
        section.Visibility = ViewStates.Visible;
        return section;
    }

    protected virtual void OnOrderMarketPicked(core2.MarketPickedArgs args)
    {
        // The exchange is set first so that the market price and action button refresh against it.
        Order.SetTradingExchange(args.market);
        Sections.UpdateMarketPrice();
        Sections.UpdateActionButton();
    }

    protected void OnDateChanged(core2.DateChangeArgs args)
    {
        Order.SetOrderDateLimit(args.date);
        UpdateLimitDateLabel();
        Sections.UpdateActionButton();
    }

    protected void OnOrderTypeChanged(core2.OrderTypeChangeArgs args)
    {
        // SetOrderType returns a message. When it equals the string-table entry 72217, the change
        // is applied at once; any other message is shown as feedback first.
        string result = Order.SetOrderType(args.value, args.limit);
        if (result == StringTable.GetString(72217))
        {
            OnOrderTypeApplied();
            return;
        }
        // The feedback goes to the top screen of the navigator, and OnOrderTypeApplied is passed
        // as its callback so the labels refresh after the feedback.
        core2.smobile.Navigator.Peek().ShowFeedback(false, result, new Action(OnOrderTypeApplied), true);
    }

    private void OnOrderTypeApplied()
    {
        UpdateOrderTypeLabel();
        Sections.UpdateMarketPrice();
        Sections.UpdateActionButton();
    }

    protected abstract void OrderLimitDateSectionClicked(object sender, EventArgs e);
    protected abstract void OrderTypeSectionClicked(object sender, EventArgs e);
    protected abstract void MarketSectionClicked(object sender, EventArgs e);

    public View DateSection { get; private set; }

    public View OrderTypeSection { get; private set; }

    public View MarketSection2 { get; private set; }

    public override void ToggleIndicators(bool disable)
    {
        // Only the date and order type sections are toggled; the market section stays enabled.
        if (disable)
            DateSection.Enabled = OrderTypeSection.Enabled = false;
        else
            DateSection.Enabled = OrderTypeSection.Enabled = true;
    }

    public void UpdateLimitDateLabel()
    {
        // The expiry date is shown relative to the server's current time, not the device clock.
        limitDateLabel.Text = DateTimeExtensions.ToRelativeDateString(Order.OrderDateLimit, core2.RelativeDate.ServerNow);
    }

    protected void UpdateOrderTypeLabel()
    {
        // The description is built from both the order type and the limit rate.
        orderTypeLabel.Text = core2.OrderTypeExtensions.GetDescription(Order.OrderType, Order.LimitRate);
    }
}

internal sealed partial class StandardOrderSections : OrderSectionsWithDepositBase, IOrderDialogView, IOrderFormView
{
    ValueDialog dateDialog;
    InstructionDialog2 orderTypeDialog;
    InstructionDialog marketDialog;

    public override int OrderTypeLayout { get { return Resource.Layout.order_ticket_form_standard; } }

    public override void PrepareCells()
    {
        base.PrepareCells();
        // Units, limit date and order type titles each use a buy or a sell text, depending on the
        // operation type.
        UnitsSection.FindViewById<TextView>(Resource.Id.order_units_title).Text = core2.OrderTypeExtensions.IsBuy(Order.OperationType)
            ? TranslationExtensions.Translate(StringTable.GetString(72853), core2.Dict.Main)
            : TranslationExtensions.Translate(StringTable.GetString(72887), core2.Dict.Main);
        DateSection.FindViewById<TextView>(Resource.Id.order_limit_date_title).Text = core2.OrderTypeExtensions.IsBuy(Order.OperationType)
            ? TranslationExtensions.Translate(StringTable.GetString(72995), core2.Dict.Main)
            : TranslationExtensions.Translate(StringTable.GetString(72959), core2.Dict.Main);
        OrderTypeSection.FindViewById<TextView>(Resource.Id.order_type_title).Text = core2.OrderTypeExtensions.IsBuy(Order.OperationType)
            ? TranslationExtensions.Translate(StringTable.GetString(73069), core2.Dict.Main)
            : TranslationExtensions.Translate(StringTable.GetString(72971), core2.Dict.Main);
    }

    protected override void OrderLimitDateSectionClicked(object sender, EventArgs e)
    {
        // Sections must be a TradingOrderView, or the cast yields null and the call throws. When
        // UpdateTotalAmount returns true, no picker opens.
        if ((Sections as TradingOrderView).UpdateTotalAmount())
            return;

        string title = core2.OrderTypeExtensions.IsBuy(Order.OperationType)
            ? TranslationExtensions.Translate(StringTable.GetString(73136), core2.Dict.Main)
            : TranslationExtensions.Translate(StringTable.GetString(73049), core2.Dict.Main);
        // The dialog is kept in a field so OnDateChanged can dismiss it; the delegate binds to
        // this class's private OnDateChanged, not the base one.
        new ExpiryDatePicker(Order, new Action<core2.DateChangeArgs>(OnDateChanged), dateDialog = new ValueDialog(title)).InvokeHome();
    }

    protected override void OrderTypeSectionClicked(object sender, EventArgs e)
    {
        if ((Sections as TradingOrderView).UpdateTotalAmount())
            return;

        string title = core2.OrderTypeExtensions.IsBuy(Order.OperationType)
            ? TranslationExtensions.Translate(StringTable.GetString(73192), core2.Dict.Main)
            : TranslationExtensions.Translate(StringTable.GetString(73107), core2.Dict.Main);
        new OrderTypeSelector(Order, new Action<core2.OrderTypeChangeArgs>(OnOrderTypeChanged), orderTypeDialog = new InstructionDialog2(title)).InvokeHome();
    }

    protected override void MarketSectionClicked(object sender, EventArgs e)
    {
        if ((Sections as TradingOrderView).UpdateTotalAmount())
            return;

        string title = core2.OrderTypeExtensions.IsBuy(Order.OperationType)
            ? TranslationExtensions.Translate(StringTable.GetString(72234), core2.Dict.Main)
            : TranslationExtensions.Translate(StringTable.GetString(73161), core2.Dict.Main);
        new MarketPickerViewModel(Order, new Action<core2.MarketPickedArgs>(OnOrderMarketPicked), marketDialog = new InstructionDialog(title)).InvokeHome();
    }

    /// <summary>
    /// An undismissed order type dialog counts as open first, then the market dialog is checked;
    /// the date dialog is not checked.
    /// </summary>
    public bool IsDialogOpen()
    {
        if (orderTypeDialog != null && !orderTypeDialog.IsDismissed)
            return true;
        if (marketDialog != null)
            return !marketDialog.IsDismissed;
        return false;
    }

    /// <summary>
    /// Hides the base method so that a picked date also dismisses the date dialog before the action
    /// button refreshes.
    /// </summary>
    private new void OnDateChanged(core2.DateChangeArgs args)
    {
        Order.SetOrderDateLimit(args.date);
        UpdateLimitDateLabel();
        if (dateDialog != null)
            dateDialog.Dismiss();
        Sections.UpdateActionButton();
    }

    /// <summary>
    /// The market dialog is dismissed before the base applies the market and refreshes the price.
    /// </summary>
    protected override void OnOrderMarketPicked(core2.MarketPickedArgs args)
    {
        if (marketDialog != null)
            marketDialog.Dismiss();
        base.OnOrderMarketPicked(args);
    }
}

internal sealed partial class PlainOrderSections : OrderSectionsWithDepositBase
{
    public override int OrderTypeLayout { get { return Resource.Layout.order_ticket_plain; } }

    protected override void OrderLimitDateSectionClicked(object sender, EventArgs e)
    {
        // The picker opens only when BlockUI returns true.
        if (!Sections.BlockUI())
            return;
        // These pickers open as navigation pages rather than dialogs, so the base OnDateChanged is
        // used and there is nothing to dismiss.
        new ExpiryDatePicker(Order, new Action<core2.DateChangeArgs>(OnDateChanged), new ModelState(false)).InvokeNavigation(true);
    }

    protected override void OrderTypeSectionClicked(object sender, EventArgs e)
    {
        if (!Sections.BlockUI())
            return;
        new OrderTypeSelector(Order, new Action<core2.OrderTypeChangeArgs>(OnOrderTypeChanged), new OrderTypePage(false)).InvokeNavigation(true);
    }

    protected override void MarketSectionClicked(object sender, EventArgs e)
    {
        if (!Sections.BlockUI())
            return;
        new MarketPickerViewModel(Order, new Action<core2.MarketPickedArgs>(OnOrderMarketPicked), new InstructionModel(false)).InvokeNavigation(true);
    }
}

/// <summary>
/// View of MarketPickerViewModel, on its own or in InstructionDialog: one row a market, a tap
/// picks it.
/// </summary>
internal sealed class InstructionModel : SequentialPage<MarketPickerViewModel>, ViewModelContext
{
    public InstructionModel(bool pSequential) : base(pSequential)
    {
    }

    public string GetInstruction() => Page.Instruction;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        LinearLayout list = new LinearLayout(inflater.Context) { Orientation = Orientation.Vertical };
        // Since C# 5, each foreach pass gets its own exchange variable, so each row's tap selects
        // its own exchange.
        foreach (core2.Exchange exchange in Page.availableExchanges)
        {
            TextView row = new TextView(inflater.Context) { Text = exchange.name };
            row.Click += (sender, e) => Page.SelectExchange(exchange);
            list.AddView(row);
        }
        ScreenView = list;
        // The action button is labelled with the same instruction text.
        SetActionButton(Page.Instruction, true, true);
    }

    protected override void ManageData()
    {
    }

    /// <summary>
    /// Hands back the exchange preselected by the view model, or the one tapped.
    /// </summary>
    protected override void ActionButtonWasPressed()
    {
        Page.SubmitSelection();
    }
}

internal abstract class SimpleOrderSections : OrderSectionsBase
{
    public override void PrepareCells()
    {
        // Only the units label is filled; there are no date, order type or market sections to
        // wire.
        UnitsSection.FindViewById<TextView>(Resource.Id.order_units_label).Text = VCLabels.Text08;
    }

    public override IEnumerable<View> GatherIndicators()
    {
        // The market indicator is hidden, and null is returned rather than an empty list, so
        // callers must handle null.
        RootView.FindViewById(Resource.Id.order_market_indicator).Visibility = ViewStates.Gone;
        return null;
    }
}
