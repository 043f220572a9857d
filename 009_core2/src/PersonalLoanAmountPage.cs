/*
 * The amount step of a personal loan simulation. The page lets the user pick a loan purpose from a
 * list and set the amount and duration with two seek bars; the amount can also be typed on a
 * keypad. It shows the TAEG and monthly cost that the presenter pushes back.
 * PersonalLoanAmountStep holds the selected amount, years, category and current simulation; the
 * page reads them and converts between picker positions and values through that simulation. Saving
 * the simulation leads to movement categorisation. LoanDetailsStep routes the loan overview's item
 * numbers to the matching follow-up screens.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

internal partial class PersonalLoanAmountPage : SequentialPage<PersonalLoanAmountStep>, ILoanInformationView, IViewPresenter
{
    /// <summary>
    /// Holds the keypad contextual view; a new one replaces it each time the amount panel is
    /// tapped.
    /// </summary>
    private KeypadView keypad;
    private TextView titleText;
    private TextView amountText;
    private TextView durationText;
    private TextView monthlyText;
    private TextView infoText;
    private SeekBar amountSeekBar;
    private SeekBar yearsSeekBar;
    private RecyclerView objectList;
    private lu.telvevel.snetmobile.PLObjectAdapter objectAdapter;
    private View contentView;
    private View overlay;
    private RelativeLayout amountPanel;
    private RelativeLayout infoPanel;
    private Button nextButton;
    private Button continueButton;

    private int LayoutId => Resource.Layout.personal_loan_amount_page;

    protected override void ManageData()
    {
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(LayoutId, container, false);
        contentView = ScreenView.FindViewById(Resource.Id.loan_content);
        titleText = ScreenView.FindViewById<TextView>(Resource.Id.loan_title);
        objectList = ScreenView.FindViewById<RecyclerView>(Resource.Id.loan_objects);
        // The adapter shares the presenter's category list, so a tapped row position indexes the
        // same list in OnObjectSelected. The presenter's current category starts out marked.
        objectList.SetAdapter(objectAdapter = new lu.telvevel.snetmobile.PLObjectAdapter(Context, Page.PersonalLoanCategories, OnObjectSelected, Page.selectedCategory));
        amountPanel = ScreenView.FindViewById<RelativeLayout>(Resource.Id.loan_amount_panel);
        amountText = ScreenView.FindViewById<TextView>(Resource.Id.loan_amount);
        amountSeekBar = ScreenView.FindViewById<SeekBar>(Resource.Id.loan_amount_picker);
        durationText = ScreenView.FindViewById<TextView>(Resource.Id.loan_duration);
        yearsSeekBar = ScreenView.FindViewById<SeekBar>(Resource.Id.loan_years_picker);
        monthlyText = ScreenView.FindViewById<TextView>(Resource.Id.loan_monthly);
        infoPanel = ScreenView.FindViewById<RelativeLayout>(Resource.Id.loan_info_panel);
        infoText = ScreenView.FindViewById<TextView>(Resource.Id.loan_info);
        nextButton = ScreenView.FindViewById<Button>(Resource.Id.loan_next);
        continueButton = ScreenView.FindViewById<Button>(Resource.Id.loan_continue);
        overlay = ScreenView.FindViewById(Resource.Id.loan_overlay);
        amountPanel.Click += OnAmountClick;
        amountSeekBar.ProgressChanged += OnAmountChanged;
        yearsSeekBar.ProgressChanged += OnYearsChanged;
        nextButton.Click += OnNextClick;
        continueButton.Click += OnContinueClick;
    }

    /// <summary>
    /// Back is swallowed while the simulation is being saved (action 1).
    /// </summary>
    private bool IsBackBlocked => IsLoading;

    /// <summary>
    /// Amount and duration are shown as plain numbers; before the simulation data arrives nothing
    /// is shown.
    /// </summary>
    private void UpdateLabels()
    {
        if (Page.currentSimulation == null)
        {
            return;
        }
        amountText.Text = Page.selectedAmount.ToString();
        durationText.Text = Page.loanYears.ToString();
    }

    public void UpdateLoanInformation(string taeg, string monthlyCost)
    {
        // Both strings are shown as given: the TAEG in the info panel text and the monthly cost in
        // its own label.
        infoText.Text = taeg;
        monthlyText.Text = monthlyCost;
    }

    /// <summary>
    /// The keypad's validated amount; the keypad closes and the pickers follow the new amount.
    /// </summary>
    private void OnAmountEntered(int amount, bool standardValue)
    {
        // The amount is stored first so that UpdatePickers and UpdateLabels read the new value.
        // Seek bar progress set from code reports FromUser as false, so OnAmountChanged does not
        // feed it back.
        Page.SetAmount(amount);
        CloseContextualView();
        UpdatePickers();
        UpdateLabels();
    }

    protected override void ManageView()
    {
        UpdateInfoPanel();
        UpdateLabels();
    }

    private void UpdateInfoPanel()
    {
        infoPanel.Visibility = Page.IsNotUpdatingClientData() ? ViewStates.Gone : ViewStates.Visible;
    }

    internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
    {
        base.OpenContextualView(frag, keepOptionMenu);
        // The overlay covers the page while a contextual view such as the keypad is open;
        // CloseContextualView hides it again.
        overlay.Visibility = ViewStates.Visible;
    }

    internal override void CloseContextualView()
    {
        base.CloseContextualView();
        overlay.Visibility = ViewStates.Gone;
    }

    private bool IsValidAmount(int amount)
    {
        // Passed to the keypad as its validator; it relies on currentSimulation being set.
        return Page.currentSimulation.IsValidAmount(amount);
    }

    internal override bool BackButtonWasPressed()
    {
        return IsBackBlocked;
    }

    public void RefreshUI()
    {
        // Reapplies the info panel visibility and the amount and duration labels from the
        // presenter's current state.
        ManageView();
    }

    public void UpdatePickers()
    {
        // Both conversions go through the current simulation, which maps amounts and years to seek
        // bar positions and back again.
        amountSeekBar.Progress = Page.currentSimulation.AmountToPickerPos(Page.selectedAmount);
        yearsSeekBar.Progress = Page.currentSimulation.YearToPickerPosition(Page.loanYears);
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        // Action 1 sets IsLoading; UnblockForAction with the same code clears it again.
        if (pAction == 1)
        {
            IsLoading = true;
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1)
        {
            IsLoading = false;
        }
    }

    public PersonalLoanAmountPage()
    {
    }

    /// <summary>
    /// The next and continue buttons lead to the same ContinueToNextStep call.
    /// </summary>
    private void OnNextClick(object sender, EventArgs e)
    {
        Page.ContinueToNextStep();
    }

    private void OnContinueClick(object sender, EventArgs e)
    {
        Page.ContinueToNextStep();
    }

    private void OnAmountChanged(object sender, SeekBar.ProgressChangedEventArgs e)
    {
        // Progress changes made from code, as in UpdatePickers, are skipped, so only user drags
        // change the stored amount.
        if (!e.FromUser)
        {
            return;
        }
        Page.SetAmount(Page.currentSimulation.PickerPositionToAmount(e.Progress));
    }

    private void OnYearsChanged(object sender, SeekBar.ProgressChangedEventArgs e)
    {
        if (!e.FromUser)
        {
            return;
        }
        // The simulation turns the seek bar position into a year count before the presenter stores
        // it.
        Page.SetLoanYears(Page.currentSimulation.PickerPositionToYear(e.Progress));
    }

    /// <summary>
    /// The tapped purpose becomes the simulation's category and is marked.
    /// </summary>
    private void OnObjectSelected(int position)
    {
        // The position indexes PersonalLoanCategories, the same list the adapter draws. Update
        // then redraws every row, so only this category shows the selected radio.
        Page.selectedCategory = Page.PersonalLoanCategories[position];
        objectAdapter.Update(Page.selectedCategory);
    }

    private void OnAmountClick(object sender, EventArgs e)
    {
        // The keypad receives the close callback, the validator, the entry callback, a translated
        // title and a second string. It also receives the current amount as its starting value.
        OpenContextualView(keypad = new KeypadView(CloseContextualView, IsValidAmount, OnAmountEntered, TranslationExtensions.Translate(StringTable.GetString(122629), Dict.Main), StringTable.GetString(122647), Page.selectedAmount, 8), false);
    }
}

internal sealed class PersonalLoanAmountStep : PersonalLoanSimulationPage
{
    /// <summary>
    /// A static factory, so the view can be passed to the base constructor before the step object
    /// exists.
    /// </summary>
    private static IViewPresenter CreateView()
    {
        return new PersonalLoanAmountPage();
    }

    internal PersonalLoanAmountStep(PersonalLoanStepEnum step) : base(step, CreateView())
    {
    }

    /// <summary>
    /// This overload also hands amount, years and monthly values to the base.
    /// </summary>
    internal PersonalLoanAmountStep(PersonalLoanStepEnum step, int amount, int years, int monthly) : base(step, amount, years, monthly, CreateView())
    {
    }

    /// <summary>
    /// Once the simulation is saved, the incomes and expenses step follows.
    /// </summary>
    protected override void SaveSimulationSuccess(wsPLSaveLoanSimulationIn pRequest, wsPLSaveLoanSimulationOut pResponse)
    {
        OpenMovementCategorisation();
    }

    private void OpenMovementCategorisation()
    {
        // Passes along the step's CanReturn result.
        core2.smobile.Navigator.OpenMovementCategorisation(CanReturn());
    }
}

internal sealed class LoanDetailsStep : PersonalLoanOverviewPage
{
    private static IViewPresenter CreateView()
    {
        // The app setting picks which host displays the overview; both hosts are created with
        // true.
        if (core2.smobile.AppSettings.UseChoicePages)
        {
            return new ChoicePageHost(true);
        }
        return new OverviewPageHost(true);
    }

    public LoanDetailsStep() : base(CreateView())
    {
    }

    internal void OpenLoanRecordCreation()
    {
        // The record page is built from the insurance choice in the loan summary and the stored
        // children, marital status, property and co-borrower values.
        new LoanRecordCreatePage(new RecordPageHost(true), locals.loanDataSummary.pLoandataSummarySubscribeInsurance, locals.children, locals.maritalStatus, locals.hasProperty, locals.coBorrower).InvokeNavigation(false);
    }

    public override void NavigateTo(int pItem, int cellIndex = 0)
    {
        // Items 1 and 5 show a choice on the current view for the given cell. Items 2, 3 and 4
        // each start their own navigation flow. Any other number does nothing.
        switch (pItem)
        {
            case 1:
                VC.ShowMaritalStatusChoice(cellIndex);
                return;
            case 2:
                new AddressStepNavigator(new CduOperationPage()).InvokeNavigation(false);
                return;
            case 3:
                new ContactEditScreenBase(new PhoneTypePage()).InvokeNavigation(false);
                return;
            case 4:
                new ProfessionalNavigationPage(new VerificationPage()).InvokeNavigation(false);
                return;
            case 5:
                VC.ShowChildrenChoice(cellIndex);
                return;
            default:
                return;
        }
    }
}
