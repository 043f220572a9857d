/*
 * Builds the Android screens for an Orpe order, a robo payment, a robo subscription's sections,
 * its convention documents, a list of data sections, a progress dialog, a redirect offer and an
 * instruction step. OrpeScreenHost picks OrpeFormScreen or OrpeDirectScreen from AppSettings.ac,
 * and the same flag decides whether Exit stops the whole navigation chain or pops one screen. Most
 * screens follow the same path: a tap on a section opens a picker or modal with a callback, the
 * callback writes the choice into the page's model, and the screen redraws from that model. Action
 * buttons either verify the order or, once the screen is expanded, execute the payment. A verify
 * response with no errors expands OrpeFormScreen. Numbered actions passed to BlockForAction and
 * UnblockForAction switch loaders and button states on and off in pairs.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using core2;

internal partial class OrpeFormScreen : OrpeScreenBase<OrpeScreenHost>
{
    /// <summary>
    /// Overlay views that SetFirstSectionEnabled and SetSecondSectionEnabled show while their
    /// section is enabled and set to Gone, taking them out of the layout, while it is disabled.
    /// </summary>
    private Android.Views.View secondSectionMask;
    private Android.Views.View firstSectionMask;

    /// <summary>
    /// Returns 2 when the page is not in edit mode and 0 when it is.
    /// </summary>
    public override int GetId()
    {
        if (!this.Page.IsEditMode)
        {
            return 2;
        }

        return 0;
    }

    /// <summary>
    /// Fixed to true, so this screen always reports integer amounts to the base screen.
    /// </summary>
    protected override bool IsAmountInteger
    {
        get
        {
            return true;
        }
    }

    public override string GetCreditHeader()
    {
        return TranslationExtensions.Translate(StringTable.GetString(75244), core2.Dict.Main);
    }

    /// <summary>
    /// The base prepares the data first. An order whose amount is still zero or below then gets a
    /// monthly periodicity by default. For example, amount 0 becomes monthly, while amount 50
    /// returns early and keeps whatever periodicity the order already had.
    /// </summary>
    protected override void ManageData()
    {
        base.ManageData();
        if (this.orpe.amount.value > 0)
        {
            return;
        }

        this.orpe.periodicity = core2.OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_MONTHLY;
    }

    /// <summary>
    /// The extra action button is added only for deferred pages, after the base has built the menu.
    /// </summary>
    public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
    {
        base.OnCreateOptionsMenu(menu, inflater);
        if (this.Page.IsDeferred)
        {
            this.SetActionButton(TranslationExtensions.Translate(StringTable.GetString(74294), core2.Dict.Main), true, true);
        }
    }

    protected override void ActionButtonWasPressed()
    {
        // The expanded state selects between running the payment directly and sending the order for
        // verification first.
        if (this.IsExpanded)
        {
            this.Page.ExecutePayment();
        }
        else
        {
            this.Page.Verify();
        }
    }

    /// <summary>
    /// CanOpenPicker gates every section tap on this screen, so a tap is ignored whenever it
    /// returns false. Otherwise the modal edits the order's current amount and reports back through
    /// OnAmountPicked.
    /// </summary>
    protected override void AmountSectionClicked(object sender, EventArgs e)
    {
        if (!this.CanOpenPicker())
        {
            return;
        }

        new AmountInputModal(this.orpe.amount, this.OnAmountPicked, false, true, new OptionsMenuDialog(false, true)).InvokeNavigation(true);
    }

    /// <summary>
    /// The modal receives the beneficiary, the current communication and the order's
    /// newDefaultCommunication together. Its result comes back through OnCommunicationPicked.
    /// </summary>
    protected override void CommunicationSectionClicked(object sender, EventArgs e)
    {
        if (!this.CanOpenPicker())
        {
            return;
        }

        new CommunicationInputModal(new CommunicationInputParams(this.orpe.beneficiary, this.orpe.communication, this.orpe.newDefaultCommunication), this.OnCommunicationPicked, new ThreeFieldCommunicationPage(false, true)).InvokeNavigation(true);
    }

    /// <summary>
    /// Clickable and Focusable are set together through one chained assignment, so the header
    /// section can never be focusable while it is unclickable.
    /// </summary>
    private void SetFirstSectionEnabled(bool enabled)
    {
        this.headerSection.Clickable = this.headerSection.Focusable = enabled;
        this.firstSectionMask.Visibility = (enabled ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone);
    }

    /// <summary>
    /// The picker gets the edit-mode flag, the periodicity, both maturity dates and
    /// periodicityByMonths, so it can show and limit choices for the existing order. The result
    /// returns through OnPeriodicityChanged.
    /// </summary>
    protected override void PeriodicitySectionClicked(object sender, EventArgs e)
    {
        if (!this.CanOpenPicker())
        {
            return;
        }

        new PeriodicityPicker(new PeriodicityInputParams(this.Page.IsEditMode, this.orpe.periodicity, this.orpe.firstMaturityDate, this.orpe.lastMaturityDate, this.orpe.periodicityByMonths), this.OnPeriodicityChanged, new MonthModel(false, true)).InvokeNavigation(true);
    }

    /// <summary>
    /// Same pattern as SetFirstSectionEnabled, applied to the beneficiary section and its mask.
    /// </summary>
    private void SetSecondSectionEnabled(bool enabled)
    {
        this.beneficiarySection.Clickable = this.beneficiarySection.Focusable = enabled;
        this.secondSectionMask.Visibility = (enabled ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone);
    }

    /// <summary>
    /// The base handles the errors first. Only a null or empty error array expands the screen,
    /// which makes the next action button press call ExecutePayment instead of Verify.
    /// </summary>
    public override void HandleVerifyResponse(wsBusinessError[] pErrors)
    {
        base.HandleVerifyResponse(pErrors);
        if (pErrors == null || pErrors.Length == 0)
        {
            this.Expand();
        }
    }
}
/// <summary>
/// Order input step whose screen type and exit behaviour both depend on AppSettings.ac.
/// </summary>
internal class OrpeScreenHost : OrderInputStepBase
{
    /// <summary>
    /// Must be static because it runs inside the base constructor call, before the instance exists.
    /// When ac is set it returns the form screen; otherwise it returns the direct screen.
    /// </summary>
    private static IViewPresenter CreateScreen()
    {
        if (core2.smobile.AppSettings.ac)
        {
            return new OrpeFormScreen();
        }

        return new OrpeDirectScreen();
    }

    /// <summary>
    /// isDeferred defaults to false. Deferred pages get an extra action button on either screen.
    /// </summary>
    internal OrpeScreenHost(Orpe orpe, bool isUpdate, bool isDeferred = false) : base(CreateScreen(), orpe, isUpdate, isDeferred)
    {
    }

    /// <summary>
    /// Matches CreateScreen: with ac set, the whole navigation chain is stopped; otherwise only the
    /// top screen is popped.
    /// </summary>
    public override void Exit()
    {
        if (core2.smobile.AppSettings.ac)
        {
            core2.smobile.Navigator.StopChain(false, null);
        }
        else
        {
            core2.smobile.Navigator.Pop(false);
        }
    }

    /// <summary>
    /// Returns null, so this step names no rotator section.
    /// </summary>
    public override string GetRotatorSection()
    {
        return null;
    }
}
/// <summary>
/// Screen that OrpeScreenHost uses when AppSettings.ac is false. The account sections and pickers
/// are reduced to no-ops here.
/// </summary>
internal class OrpeDirectScreen : AlternateScreenBase<OrpeScreenHost>
{
    protected override bool IsAmountInteger
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Same idea as OrpeFormScreen's menu, with a different label, shown only for deferred pages.
    /// </summary>
    public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
    {
        base.OnCreateOptionsMenu(menu, inflater);
        if (this.Page.IsDeferred)
        {
            this.SetActionButton(TranslationExtensions.Translate(StringTable.GetString(74268), core2.Dict.Main), true, true);
        }
    }

    /// <summary>
    /// Deferred pages always verify on the action button. Other pages fall through to the base
    /// behaviour.
    /// </summary>
    protected override void ActionButtonWasPressed()
    {
        if (this.Page.IsDeferred)
        {
            this.Page.Verify();
            return;
        }

        base.ActionButtonWasPressed();
    }

    /// <summary>
    /// Empty override, so a tap on the credit account section does nothing on this screen.
    /// </summary>
    protected override void CreditAccountSectionClicked(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Empty override, so a tap on the debit account section does nothing on this screen.
    /// </summary>
    protected override void DebitAccountSectionClicked(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Returns true without reading args, so this override stores nothing from the beneficiary
    /// pick.
    /// </summary>
    protected override bool OnBeneficiaryPicked(BeneficiaryAccountPickedArgs args)
    {
        return true;
    }

    /// <summary>
    /// Returns true without reading args, so this override stores nothing from the debit account
    /// pick.
    /// </summary>
    protected override bool OnDebitAccountPicked(AccountPickedArgs args)
    {
        return true;
    }
}
internal partial class RoboPaymentScreen : PaymentPageBase<RoboPaymentStep>, IValidationScreenView, IVerifyResponseView, IViewPresenter
{
    protected Android.Views.ViewGroup amountSection2;
    protected Android.Widget.TextView amountLabel2;
    /// <summary>
    /// Taken from the page in ManageData. AmountChanged writes into it, so ManageData has to run
    /// before any amount change, or the write has no object to land on.
    /// </summary>
    private core2.RoboPaymentData paymentData;
    /// <summary>
    /// Set once in the constructor. The enum's default value selects one pair of labels in
    /// PrepareAmountSection, and any other value selects the second pair.
    /// </summary>
    private core2.RoboDirectionTypeEnum direction;
    private Android.Widget.TextView titleLabel;
    private Android.Widget.TextView subtitleLabel;
    private Android.Widget.TextView noteLabel;
    private global::Android.Views.IMenu optionsMenu;

    public override int LayoutRes
    {
        get
        {
            return Resource.Layout.robo_payment_screen;
        }
    }

    protected override bool IsAmountInteger
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// An empty title, so this screen shows no title text.
    /// </summary>
    public override string GetTitle()
    {
        return string.Empty;
    }

    public RoboPaymentScreen(RoboDirectionTypeEnum direction)
    {
        this.direction = direction;
    }

    /// <summary>
    /// The click handler is attached after the base preparation, and the view is looked up through
    /// the prepared ScreenView.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        base.PrepareView(inflater, container);
        ScreenView.FindViewById(Resource.Id.robo_payment_navigation).Click += this.OnNavigationClicked;
    }

    protected override void ManageData()
    {
        this.paymentData = Page.PaymentData;
    }

    /// <summary>
    /// A single menu press undoes one level at a time: it first closes an open contextual view,
    /// otherwise it leaves editing, and only if neither applies does it expand. The base handler
    /// runs in every case.
    /// </summary>
    public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
    {
        if (this.IsContextual)
        {
            this.CloseContextualView();
        }
        else if (this.IsEditing)
        {
            this.SetEditing(false);
        }
        else
        {
            this.Expand();
        }

        return base.OnOptionsItemSelected(item);
    }

    /// <summary>
    /// The same two-stage action as OrpeFormScreen: verify while collapsed, execute the payment
    /// once expanded.
    /// </summary>
    protected override void ActionButtonWasPressed()
    {
        if (this.IsExpanded)
        {
            this.Page.ExecutePayment();
        }
        else
        {
            this.Page.Verify();
        }
    }

    /// <summary>
    /// Both labels depend on direction. For the enum's default value the section shows strings
    /// 74548 and 74562; for any other direction it shows 74444 and 74527.
    /// </summary>
    protected override Android.Views.View PrepareAmountSection(Amount pAmount)
    {
        Android.Views.View v = base.PrepareAmountSection(pAmount);
        v.FindViewById<Android.Widget.TextView>(Resource.Id.robo_payment_screen_view).Text = (this.direction == default(core2.RoboDirectionTypeEnum)) ? TranslationExtensions.Translate(StringTable.GetString(74548), core2.Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(74444), core2.Dict.Main);
        v.FindViewById<Android.Widget.TextView>(Resource.Id.robo_payment_screen_view_2).Text = (this.direction == default(core2.RoboDirectionTypeEnum)) ? TranslationExtensions.Translate(StringTable.GetString(74562), core2.Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(74527), core2.Dict.Main);
        return v;
    }

    /// <summary>
    /// Runs on every text edit, so the options menu follows Page.IsComplete keystroke by keystroke.
    /// </summary>
    protected override void OnAfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
    {
        this.ToggleOptionsMenu(this.Page.IsComplete());
    }

    /// <summary>
    /// When CanNavigateBack returns true, the tap ends there. Otherwise the screen switches into
    /// editing mode.
    /// </summary>
    private void OnNavigationClicked(object sender, EventArgs args)
    {
        if (this.CanNavigateBack())
        {
            return;
        }

        this.SetEditing(true);
    }

    /// <summary>
    /// The new value is written into paymentData before the base handler runs.
    /// </summary>
    protected override void AmountChanged(double pValue)
    {
        this.paymentData.amount.value = pValue;
        base.AmountChanged(pValue);
    }

    /// <summary>
    /// Leaving the screen is handed to the page.
    /// </summary>
    public override void Exit()
    {
        this.Page.Exit();
    }

    /// <summary>
    /// Going back to validation only disables the screen. No data is reset here.
    /// </summary>
    public void ResetToValidateScreen()
    {
        this.Disable();
    }

    /// <summary>
    /// A dialog counts as open exactly while the contextual view is shown.
    /// </summary>
    public override bool IsDialogOpen()
    {
        return this.IsContextual;
    }

    /// <summary>
    /// Action 1 always hides the loader with the same arguments. Action 2 passes !pSuccess as the
    /// second argument, so a success gives (false, false, false) and a failure gives (false, true,
    /// false).
    /// </summary>
    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1)
        {
            this.ToggleActionLoader(false, true, false);
        }

        if (pAction == 2)
        {
            this.ToggleActionLoader(false, !pSuccess, false);
        }
    }
}
internal partial class OrpeSectionsScreen : SequentialPage<RoboSubscriptionScreen>, IDataSectionView, IViewPresenter
{
    /// <summary>
    /// Labels that PrepareView does not build. Only accountLabel, initialCapitalText and
    /// orpeAmountText are created and filled by the code below.
    /// </summary>
    private Android.Widget.TextView headerLabel;
    private Android.Widget.TextView subheaderLabel;
    private Android.Widget.TextView accountLabel;
    private Android.Widget.TextView accountNumberLabel;
    private Android.Widget.TextView accountOwnerLabel;
    private Android.Widget.TextView infoLabel;
    private Android.Widget.TextView detailLabel;
    private Android.Widget.TextView footerLabel;
    protected Android.Widget.TextView initialCapitalText;
    protected Android.Widget.TextView orpeAmountText;
    protected Android.Widget.TextView sectionLabelK;
    protected Android.Widget.TextView sectionLabelL;
    protected Android.Widget.TextView sectionLabelM;
    protected Android.Views.ViewGroup amountSectionGroup;
    protected Android.Views.ViewGroup initialCapitalSection;
    protected Android.Views.ViewGroup orpeAmountSection;

    /// <summary>
    /// Left empty. The data is read straight from Page.Subscription whenever UpdateData runs.
    /// </summary>
    protected override void ManageData()
    {
    }

    /// <summary>
    /// The debit account, initial capital and standing-order sections; a tap on the first two
    /// opens their pickers.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        this.accountLabel = new Android.Widget.TextView(this.Context) { Id = Resource.Id.robo_account_section };
        // The click goes through OnSectionClicked to the virtual DebitAccountSectionClicked, so a
        // subclass can replace what the tap opens.
        this.accountLabel.Click += this.OnSectionClicked;
        this.initialCapitalText = new Android.Widget.TextView(this.Context);
        this.initialCapitalSection = new Android.Widget.LinearLayout(this.Context) { Id = Resource.Id.robo_initial_capital_section };
        this.initialCapitalSection.AddView(this.initialCapitalText);
        this.initialCapitalSection.Click += this.InitialCapitalSectionClicked;
        this.orpeAmountText = new Android.Widget.TextView(this.Context);
        // Unlike the initial capital section, this section gets no id and no click handler, so it
        // only displays the amount.
        this.orpeAmountSection = new Android.Widget.LinearLayout(this.Context);
        this.orpeAmountSection.AddView(this.orpeAmountText);
        // The sections are stacked in this order: account, initial capital, Orpe amount.
        this.ScreenView = PlainColumn.Build(this.Context, this.accountLabel, this.initialCapitalSection, this.orpeAmountSection);
    }

    /// <summary>
    /// The sections show the subscription once it is loaded; the action follows its check.
    /// </summary>
    protected override void ManageView()
    {
        this.SetHeader(DisplayMode.Pending, base.Page.GetTitle(), true);
        // Until the subscription is loaded, only the header is set. UpdateData and TrySubscribe
        // are skipped because both read the subscription.
        if (base.Page.Subscription == null)
        {
            return;
        }

        this.UpdateData();
        // The action button's enabled state is whatever TrySubscribe returns.
        this.SetRightNavigationButton(base.Page.TrySubscribe());
    }

    /// <summary>
    /// The picker is seeded with the current selection and the eligible accounts, and it is invoked
    /// with AppSettings.ac.
    /// </summary>
    protected virtual void DebitAccountSectionClicked(object sender, EventArgs e)
    {
        new AccountPickerPage2(
            base.Page.Subscription.selectedAccount,
            base.Page.Subscription.eligibleAccounts,
            this.OnAccountPicked,
            new AccountPickerSheet(false)).InvokeWithCallback(core2.smobile.AppSettings.ac, null);
    }

    /// <summary>
    /// Only the first entry of args.accounts is kept, so the pick must carry at least one account.
    /// The view is then redrawn from the updated subscription.
    /// </summary>
    private bool OnAccountPicked(core2.AccountPickedArgs args)
    {
        base.Page.Subscription.selectedAccount = args.accounts[0];
        this.UpdateData();
        return true;
    }

    private void OnSectionClicked(object sender, EventArgs args)
    {
        this.DebitAccountSectionClicked(sender, args);
    }

    /// <summary>
    /// The sections show the subscription's account, initial capital and standing-order amount.
    /// </summary>
    public void UpdateData()
    {
        core2.RoboSubscription subscription = base.Page.Subscription;
        // The null-conditional access leaves the label empty when no account is selected yet.
        this.accountLabel.Text = subscription.selectedAccount?.label;
        this.PopulateInitialCapitalSection(subscription.initialCapital);
        // The Orpe amount section is refreshed only when both the orpe and its amount exist.
        // Otherwise it keeps its previous text.
        if (subscription.orpe != null && subscription.orpe.amount != null)
        {
            this.PopulateOrpeAmountSection(subscription.orpe.amount);
        }
    }

    /// <summary>
    /// Shows the amount with no sign and no decimals, then returns the section view.
    /// </summary>
    protected virtual Android.Views.View PopulateInitialCapitalSection(Amount pAmount)
    {
        this.initialCapitalText.Text = pAmount.GetPrettyUnsigned(DecimalFormat.NoDecimals);
        return this.initialCapitalSection;
    }

    protected virtual Android.Views.View PopulateOrpeAmountSection(Amount pAmount)
    {
        this.orpeAmountText.Text = pAmount.GetPrettyUnsigned(DecimalFormat.NoDecimals);
        return this.orpeAmountSection;
    }

    /// <summary>
    /// The modal edits the subscription's initial capital using fixed-amount picker options, and
    /// its result goes to OnInitialCapitalPicked.
    /// </summary>
    protected virtual void InitialCapitalSectionClicked(object sender, EventArgs e)
    {
        new AmountInputModal(
            base.Page.Subscription.initialCapital,
            this.OnInitialCapitalPicked,
            false,
            true,
            new FixedAmountPickerOptions(false)).InvokeNavigation(true);
    }

    /// <summary>
    /// The page validates the picked amount and receives a callback that pops one navigation level.
    /// The bool returned by ValidateInitialCapital becomes the picker's result.
    /// </summary>
    private bool OnInitialCapitalPicked(core2.AmountPickedArgs args)
    {
        return base.Page.ValidateInitialCapital(args.amount, delegate { core2.smobile.Navigator.Pop(false); }, true);
    }

    /// <summary>
    /// The label is fixed; only the enabled state varies.
    /// </summary>
    public void SetRightNavigationButton(bool enable)
    {
        this.SetActionButton(TranslationExtensions.Translate(StringTable.GetString(73896), core2.Dict.Main), enable, true);
    }
}
internal sealed partial class DocumentsScreen : SequentialPage<ConventionModel>, IBackHandler, IConventionDocumentsView, IViewPresenter, IFilePresenter
{
    /// <summary>
    /// Every button in this list is blocked or unblocked together while action 1001 runs.
    /// </summary>
    private readonly List<ActionButton> documentButtons = new List<ActionButton>();
    private Android.Widget.ListView documentList;
    private ActionButton conventionButton;
    private ActionButton conditionsButton;
    private ActionButton insuranceButton;
    private ActionButton guideButton;
    private ActionButton sicavButton;
    private ActionButton bondButton;
    private ActionButton equityButton;
    /// <summary>
    /// Holds 0 to 6, set by the Show methods below, each of which uses a fixed index for one
    /// convention document.
    /// </summary>
    private int selectedDocumentIndex;

    private int LayoutId
    {
        get
        {
            return Resource.Layout.documents_screen;
        }
    }

    protected override void ManageData()
    {
    }

    /// <summary>
    /// Takes the first menu item as the action item, so the menu must already contain at least one
    /// item. The button stays disabled until the page has a convention; a null page also leaves it
    /// disabled.
    /// </summary>
    public override void OnCreateOptionsMenu(Android.Views.IMenu menu, Android.Views.MenuInflater inflater)
    {
        Android.Views.IMenuItem item = menu.GetItem(0);
        this.ActionMenuItem = item;
        this.SetActionButton(TranslationExtensions.Translate(StringTable.GetString(73992), core2.Dict.Main), base.Page?.Convention != null, true);
        base.OnCreateOptionsMenu(menu, inflater);
    }

    /// <summary>
    /// Back never leaves directly. It shows a confirmation prompt and returns true, and only
    /// ConfirmBack closes the page.
    /// </summary>
    internal override bool BackButtonWasPressed()
    {
        this.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(74009), core2.Dict.Main), this.ConfirmBack, null);
        return true;
    }

    /// <summary>
    /// Starts ConventionFlow on the loaded convention, passing the current navigation source along.
    /// </summary>
    protected override void ActionButtonWasPressed()
    {
        new ConventionFlow(base.Page.Convention).InvokeWithSourceAndCallback(base.Page.Navigation.Source, core2.smobile.AppSettings.af, null);
    }

    /// <summary>
    /// The index is stored before the page is asked to show the document.
    /// </summary>
    public void SetSelectedDocument(int index, ID documentId)
    {
        this.selectedDocumentIndex = index;
        base.Page.ShowDocument(documentId);
    }

    /// <summary>
    /// Action 1001 locks the document buttons so no second document is requested while one is in
    /// progress.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 1001)
        {
            this.SetDocumentButtonsEnabled(false);
        }
    }

    /// <summary>
    /// Passes true to the base whatever pSuccess is, then unlocks the document buttons again for
    /// action 1001.
    /// </summary>
    void IViewPresenter.UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, true);
        if (pAction == 1001)
        {
            this.SetDocumentButtonsEnabled(true);
        }
    }

    private void SetDocumentButtonsEnabled(bool enabled)
    {
        foreach (ActionButton button in this.documentButtons)
        {
            if (enabled)
            {
                button.SetUnlocked();
            }
            else
            {
                button.SetBlocked();
            }
        }
    }

    private void ConfirmBack()
    {
        base.Page.Close();
    }

    private void ConfirmClose()
    {
        base.Page.Close();
    }

    /// <summary>
    /// Index 0: the convention document. Indices 1 to 6 follow in the methods below.
    /// </summary>
    private void ShowConvention()
    {
        this.SetSelectedDocument(0, base.Page.Convention.pdfConvention);
    }

    private void ShowOperationConditions()
    {
        this.SetSelectedDocument(1, base.Page.Convention.pdfOperationContitions);
    }

    private void ShowInsuranceFinancialConditions()
    {
        this.SetSelectedDocument(2, base.Page.Convention.pdfInsFinConditions);
    }

    private void ShowInvestmentGuide()
    {
        this.SetSelectedDocument(3, base.Page.Convention.pdfInvestGuide);
    }

    private void ShowSicav()
    {
        this.SetSelectedDocument(4, base.Page.Convention.pdfGlobalDiversifiedSicav);
    }

    private void ShowBondKiid()
    {
        this.SetSelectedDocument(5, base.Page.Convention.pdfKIIDBond);
    }

    private void ShowEquityKiid()
    {
        this.SetSelectedDocument(6, base.Page.Convention.pdfKIIDEquity);
    }
}
/// <summary>
/// Fills the inherited label and value fields from the constructor arguments.
/// </summary>
internal class LabelValueSection : core2.SectionTuple
{
    public LabelValueSection(string label, string value)
    {
        this.label = label;
        this.value = value;
    }
}
[PrimaryLayout(0, 33, 0, 0)]
[SecondaryLayout(0, 24, 0, 0)]
internal sealed partial class DataSectionsScreen : ScreenFragment
{
    private Android.Widget.ListView listView;
    private SectionTupleAdapter adapter;
    /// <summary>
    /// Supplied once at construction and shown through SectionTupleAdapter.
    /// </summary>
    private readonly core2.DataSection[] sections;

    protected override int Layout
    {
        get
        {
            return Resource.Layout.data_sections_screen;
        }
    }

    public DataSectionsScreen(System.Action closeCallback, core2.DataSection[] sections) : base(closeCallback)
    {
        this.sections = sections;
    }

    /// <summary>
    /// The adapter is created on the first call and reused afterwards, so a recreated view shows
    /// the same adapter instance over the same sections.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v)
    {
        this.listView = v.FindViewById<Android.Widget.ListView>(Resource.Id.data_sections_screen_view);
        if (this.adapter != null)
        {
            this.listView.Adapter = this.adapter;
        }
        else
        {
            this.listView.Adapter = this.adapter = new SectionTupleAdapter(this.Activity, this.sections);
        }

        // The back view does not navigate by itself; it calls the close callback given to the
        // constructor.
        v.FindViewById(Resource.Id.data_sections_screen_view_2).Click += this.OnBackClicked;
    }

    /// <summary>
    /// Logs a simple navigation event for this screen.
    /// </summary>
    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.invokeRoboInformation, null);
    }

    /// <summary>
    /// The callback is copied to a local before the null check. With no callback, the tap does
    /// nothing.
    /// </summary>
    private void OnBackClicked(object sender, EventArgs args)
    {
        System.Action callback = this.CloseCallback;
        if (callback == null)
        {
            return;
        }

        callback.Invoke();
    }
}
internal partial class AmountProgressDialog : AccountPickerBase2
{
    private const int AnimationDuration = 1100;
    private string displayTitle;
    private bool listShown;

    public string DisplayTitle
    {
        get
        {
            return this.displayTitle;
        }
        private set
        {
            this.displayTitle = value;
        }
    }

    public bool ListShown
    {
        get
        {
            return this.listShown;
        }
        private set
        {
            this.listShown = value;
        }
    }

    /// <summary>
    /// Both constructors build the same ProgressRowAdapter from the description and the current and
    /// target amounts. This one passes no container.
    /// </summary>
    public AmountProgressDialog(global::Android.App.Activity activity, AccountPickerBase2.PickerHost host, string title, string description, Amount current, Amount target) : base(activity, host, title, new ProgressRowAdapter(activity, description, current, target), null)
    {
    }

    /// <summary>
    /// Same as the other constructor, but it also hands the base a container view.
    /// </summary>
    public AmountProgressDialog(global::Android.App.Activity activity, AccountPickerBase2.PickerHost host, Android.Views.ViewGroup container, string title, string description, Amount current, Amount target) : base(activity, host, title, container, new ProgressRowAdapter(activity, description, current, target), null)
    {
    }

    /// <summary>
    /// When AppSettings.af is set, the icon label and the list get horizontal padding given in dp
    /// and converted to pixels. The transparent selector removes the press highlight from the rows.
    /// </summary>
    protected override void Init()
    {
        base.Init();
        if (core2.smobile.AppSettings.af)
        {
            Android.Widget.TextView iconLabel = this.containerView.FindViewById<Android.Widget.TextView>(Resource.Id.amount_progress_dialog_view);
            iconLabel.SetPadding(DimensionConverter.DpToPx(115), 0, DimensionConverter.DpToPx(100), 0);
            this.listView.SetPadding(DimensionConverter.DpToPx(100), 0, DimensionConverter.DpToPx(100), 0);
        }

        this.listView.SetSelector(global::Android.Resource.Color.Transparent);
    }

    /// <summary>
    /// The bar is filled only after the dialog has been shown.
    /// </summary>
    public override void Show()
    {
        base.Show();
        (this.listAdapter as ProgressRowAdapter).ShowProgress();
    }

    internal partial class ProgressRowAdapter : Android.Widget.BaseAdapter<Android.Views.View>
    {
        /// <summary>
        /// The adapter holds two prebuilt rows: the description first, then the row with the
        /// current amount, the target amount and the progress bar.
        /// </summary>
        private Android.Widget.ProgressBar progressBar;
        private int targetProgress;
        private bool reachedTarget;
        private Android.App.Activity activity;
        protected readonly List<Android.Views.View> rows = new List<Android.Views.View>();

        public ProgressRowAdapter(global::Android.App.Activity activity, string description, Amount current, Amount target)
        {
            this.activity = activity;
            Android.Views.View view = activity.LayoutInflater.Inflate(Resource.Layout.progress_row_adapter_item, null);
            view.FindViewById<Android.Widget.TextView>(Resource.Id.categorization_text).Text = description;
            this.rows.Add(view);
            Android.Views.View priceView = activity.LayoutInflater.Inflate(Resource.Layout.progress_row_adapter_item_2, null);
            Android.Widget.TextView spreadLabel = priceView.FindViewById<Android.Widget.TextView>(Resource.Id.progress_row_adapter_view);
            priceView.FindViewById<Android.Widget.TextView>(Resource.Id.progress_row_adapter_view_2).Text = current.GetPretty();
            priceView.FindViewById<Android.Widget.TextView>(Resource.Id.progress_row_adapter_view_3).Text = target.GetPretty();
            this.progressBar = priceView.FindViewById<Android.Widget.ProgressBar>(Resource.Id.progress_row_adapter_view_4);
            this.reachedTarget = false;
            double reached = current.value;
            if (current.value >= target.value)
            {
                this.reachedTarget = true;
                reached = target.value;
            }

            // The share of the target reached is rounded to a whole percent and then multiplied by
            // 100. For example, current 250 and target 1000 give 25, so targetProgress is 2500.
            // Current 1200 is first capped to 1000, giving 10000. The bar's Max is scaled by 100
            // on the next line so the two scales match.
            this.targetProgress = (int) Java.Lang.Math.Round(reached / target.value * 100.0) * 100;
            this.progressBar.Max = this.progressBar.Max * 100;
            // The extra label is shown only once the current amount has reached the target.
            // Otherwise it is set to Gone, taking it out of the layout.
            if (this.reachedTarget)
            {
                spreadLabel.Text = TranslationExtensions.Translate(StringTable.GetString(74092), core2.Dict.Main);
                spreadLabel.Visibility = Android.Views.ViewStates.Visible;
            }
            else
            {
                spreadLabel.Visibility = Android.Views.ViewStates.Gone;
            }

            this.rows.Add(priceView);
        }

        /// <summary>
        /// The position doubles as the row id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Applies the progress computed in the constructor.
        /// </summary>
        internal void ShowProgress()
        {
            this.progressBar.Progress = this.targetProgress;
        }

        public override Android.Views.View this[int position]
        {
            get
            {
                return this.rows[position];
            }
        }

        public override int Count
        {
            get
            {
                return this.rows.Count;
            }
        }

        /// <summary>
        /// convertView is ignored because every row is built once in the constructor and returned
        /// as is.
        /// </summary>
        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            return this.rows[position];
        }
    }

    /// <summary>
    /// Animation listener that calls the given action only when an animation ends. Start and repeat
    /// are ignored.
    /// </summary>
    internal class AnimationEndHandler : Java.Lang.Object, Android.Views.Animations.Animation.IAnimationListener
    {
        private global::System.Action onEnd;

        public AnimationEndHandler(System.Action onEnd)
        {
            this.onEnd = onEnd;
        }

        public void OnAnimationEnd(Android.Views.Animations.Animation animation)
        {
            this.onEnd();
        }

        public void OnAnimationRepeat(Android.Views.Animations.Animation animation)
        {
        }

        public void OnAnimationStart(Android.Views.Animations.Animation animation)
        {
        }
    }
}
internal class RedirectScreen : SequentialPage<RedirectModel>, IRedirectHost, IViewPresenter
{
    private Android.Widget.TextView messageLabel;

    /// <summary>
    /// Returns false, so this screen has no navigation bar.
    /// </summary>
    internal override bool HasNavigationBar
    {
        get
        {
            return false;
        }
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
    }

    /// <summary>
    /// The offer's message, and the button that goes on to its simulator.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        this.messageLabel = new Android.Widget.TextView(this.Context);
        Android.Widget.TextView button = new Android.Widget.TextView(this.Context) { Id = Resource.Id.redirect_button };
        // The button's only job is to ask the page to redirect.
        button.Click += this.OnRedirectClicked;
        this.ScreenView = PlainColumn.Build(this.Context, this.messageLabel, button);
    }

    private void OnRedirectClicked(object sender, EventArgs args)
    {
        base.Page.Redirect();
    }
}
internal sealed partial class InstructionScreen : AuthenticationScreen<ConventionFlow>, ITitled, ISignatureView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
{
    /// <summary>
    /// An empty instruction, so this screen shows no instruction text.
    /// </summary>
    public override string GetInstruction()
    {
        return string.Empty;
    }

    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(74206), core2.Dict.Main);
    }

    /// <summary>
    /// The keyboard is hidden whenever the screen stops, after the base stop logic has run.
    /// </summary>
    public override void OnStop()
    {
        base.OnStop();
        this.HideKeyboard();
    }

    /// <summary>
    /// Action 4 shows the loader here. UnblockForAction hides it again for the same action.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 4)
        {
            this.ToggleLoader(true);
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 4)
        {
            this.ToggleLoader(false);
        }
    }
}
