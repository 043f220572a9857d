using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

// The views that the router gives the payment-token, transfer, information and saving-goal
// presenters. Each draws its presenter's data through the base screen; the presenter named beside
// it is its page.

/// <summary>
/// The SMS code of the Payconiq enrolment: the code, once typed to the token's length, goes to the
/// presenter to validate; a tap on the information line asks it for a new code.
/// </summary>
internal sealed class PayconiqTokenView : RouterView<PayconiqTokenPage>, ITokenLockView
{
    private TextView instructionLabel;
    private EditText tokenInput;
    private TextView informationLabel;
    private string title;
    private string instruction;
    private string information;
    private string validation;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = PlainColumn.Build(Activity,
            instructionLabel = new TextView(Activity) { Id = Resource.Id.pyq_token_instruction },
            tokenInput = new EditText(Activity) { Id = Resource.Id.pyq_token_input },
            informationLabel = new TextView(Activity) { Id = Resource.Id.pyq_token_information });
        // Stage holds the token's number of characters, which the route passes in.
        tokenInput.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(Page.Stage) });
        tokenInput.AfterTextChanged += (sender, e) => SetActionEnabled(tokenInput.Text.Length == Page.Stage);
        informationLabel.Click += (sender, e) => Page.ResendSms();
    }

    protected override void ManageData()
    {
        title = Page.TokenTitle;
        instruction = Page.TokenInstruction;
        information = Page.TokenInformation;
        validation = Page.TokenValidation;
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, title, true);
        instructionLabel.Text = instruction;
        informationLabel.Text = information;
        SetActionButton(validation, tokenInput.Text.Length == Page.Stage, true);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.ValidateSms(tokenInput.Text);
    }

    public void ResetToken() => tokenInput.Text = string.Empty;

    public void LockToken()
    {
        Block();
        tokenInput.Enabled = false;
    }

    public void UnlockToken()
    {
        Unblock();
        tokenInput.Enabled = true;
    }
}

/// <summary>
/// The Payconiq setup's rows: a tap on a phone or an account row selects it on the presenter.
/// </summary>
internal sealed class PayconiqSetupView : RouterView<PayconiqSetupPage>, IDataDisplayView
{
    private RecyclerView rowList;
    private MessageListAdapter adapter;
    private List<ListItem> items;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = rowList = new RecyclerView(Activity, null) { Id = Resource.Id.pyq_setup_list };
        rowList.SetLayoutManager(new LinearLayoutManager(Activity));
        adapter = new MessageListAdapter { RowSelected = Page.SetSelectedPhone, RowActivated = Page.SetSelectedAccount };
    }

    protected override void ManageData()
    {
        items = Page.listItems;
    }

    protected override void ManageView()
    {
        adapter.Items = items;
        rowList.SetAdapter(adapter);
    }

    public void DisplayData() => SetDataLoaded();
}

/// <summary>
/// A Payconiq payment to a person: whom, how much and from which account, with the name and message
/// typed for it; the action initiates the payment.
/// </summary>
internal sealed class AccountEntryScreen : RouterView<PayconiqP2PInitiation>, IRefreshableContentView
{
    private TextView payeeLabel;
    private TextView amountLabel;
    private TextView accountLabel;
    private EditText nameInput;
    private EditText messageInput;
    private string title;
    private string payee;
    private string amount;
    private string account;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = PlainColumn.Build(Activity,
            payeeLabel = new TextView(Activity) { Id = Resource.Id.pyq_p2p_payee },
            amountLabel = new TextView(Activity) { Id = Resource.Id.pyq_p2p_amount },
            accountLabel = new TextView(Activity) { Id = Resource.Id.pyq_p2p_account },
            nameInput = new EditText(Activity) { Id = Resource.Id.pyq_p2p_recipient_name },
            messageInput = new EditText(Activity) { Id = Resource.Id.pyq_p2p_recipient_message });
        nameInput.AfterTextChanged += (sender, e) => Page.RecipientName = nameInput.Text;
        messageInput.AfterTextChanged += (sender, e) => Page.RecipientMessage = messageInput.Text;
    }

    protected override void ManageData()
    {
        title = Page.ScreenTitle;
        payee = Page.RequestData.Title;
        amount = Page.Summary?.Price?.GetPretty();
        // The account arrives with the accounts call, after the screen is shown.
        account = Page.SelectedAccount?.Name;
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, title, true);
        payeeLabel.Text = payee;
        amountLabel.Text = amount;
        accountLabel.Text = account;
        SetActionButton(title, true, true);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.InitiatePayment();
    }

    public void Refresh() => SetDataLoaded();
}

/// <summary>
/// The frequent questions by their headlines; a tap opens the question, as the mailbox's shortcuts
/// panel does.
/// </summary>
internal sealed class FaqView : RouterView<FaqPage>, IFaqView
{
    private ListView questionList;
    private List<NewsItem> questions;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.item_list_screen, container, false);
        questionList = ScreenView.FindViewById<ListView>(Resource.Id.list_view);
        questionList.ItemClick += (sender, e) => OpenQuestion(questions[e.Position]);
    }

    protected override void ManageData()
    {
        // The questions arrive with the FAQ call, after the screen is shown.
        questions = Page.FaqItems ?? new List<NewsItem>();
    }

    protected override void ManageView()
    {
        questionList.Adapter = new ArrayAdapter<string>(Activity, Resource.Layout.list_body_text_item, questions.Select(item => item.Headline).ToArray());
    }

    /// <summary>
    /// The question goes to the presenter as the mailbox's shortcuts panel hands it on.
    /// </summary>
    private void OpenQuestion(NewsItem question)
    {
        Page.OpenFaq(question.DetailType, question.Headline, question.Key);
    }
}

/// <summary>
/// The debit accounts for other transfers by type; a tap on an account fetches its bank details,
/// which the presenter hands back here to show.
/// </summary>
internal sealed class OtherTransfersView : RouterView<OtherTransfersPage>, OtherTransfersModel, IFilePresenter
{
    private ExpandableListView accountList;
    private AccountsExpandableAdapter adapter;
    private AccountsOverview accounts;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = accountList = new ExpandableListView(Activity) { Id = Resource.Id.other_transfers_accounts };
        accountList.ChildClick += (sender, e) => Page.DownloadRIB(adapter.GetChild(e.GroupPosition, e.ChildPosition).id.key);
    }

    protected override void ManageData()
    {
        accounts = Page.AccountsOverview;
    }

    protected override void ManageView()
    {
        accountList.SetAdapter(adapter = new AccountsExpandableAdapter(Activity, accounts));
    }
}

/// <summary>
/// The help centre, whose presenter holds nothing to show.
/// </summary>
internal sealed class HelpCenterView : RouterView<HelpCenterPage>, HelpCenterModel { }

/// <summary>
/// The banking-mobility transfer: source and target accounts and the creditors moved; the action
/// submits them.
/// </summary>
internal sealed class TransferDomiciliationView : RouterView<TransferDomiciliationPage>, ITransferDomiciliationView
{
    private TextView sourceLabel;
    private TextView targetLabel;
    private ListView creditorList;
    private string source;
    private string target;
    private string[] creditors;

    public TransferDomiciliationView(bool pSequential) : base(pSequential) { }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = PlainColumn.Build(Activity,
            sourceLabel = new TextView(Activity) { Id = Resource.Id.domiciliation_source_account },
            targetLabel = new TextView(Activity) { Id = Resource.Id.domiciliation_target_account },
            creditorList = new ListView(Activity) { Id = Resource.Id.domiciliation_creditors });
    }

    protected override void ManageData()
    {
        source = Page.SourceAccount.accountAlias;
        target = Page.TargetAccount.accountAlias;
        creditors = Page.Creditors.Select(creditor => creditor.name).ToArray();
    }

    protected override void ManageView()
    {
        sourceLabel.Text = source;
        targetLabel.Text = target;
        creditorList.Adapter = new ArrayAdapter<string>(Activity, Resource.Layout.list_body_text_item, creditors);
        SetActionButton(null, true, true);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.Submit();
    }
}

/// <summary>
/// The professional situation the questionnaire holds, as label and value pairs; the action goes on
/// to the next step.
/// </summary>
internal sealed class ProfessionalInfoView : RouterView<ProfessionalInfoStep>, IListRefreshView
{
    private ItemListAdapter2 adapter;
    private List<PairItem> items;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = PlainColumn.Build(Activity,
            new ListView(Activity) { Id = Resource.Id.professional_info_list, Adapter = adapter = new ItemListAdapter2(new List<PairItem>()) });
    }

    protected override void ManageData()
    {
        items = Page.BuildProfessionalInfoItems();
    }

    protected override void ManageView()
    {
        Refresh(items);
        SetActionButton(null, true, true);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.CompleteStep();
    }

    public void Refresh(List<PairItem> data) => adapter.SetItems(data);
}

/// <summary>
/// A new saving goal's amount and end date; picking another end date computes the standing orders
/// that reach the goal, one of which the user picks before going on.
/// </summary>
internal sealed class SimulationView : RouterView<SavingGoalEditorScreen>, ISimulationView
{
    private TextView instructionLabel;
    private TextView amountLabel;
    private TextView endDateLabel;
    private ListView simulationList;
    private string title;
    private string instruction;
    private string amount;
    private string endDate;
    private string[] simulations;
    private string continueText;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = PlainColumn.Build(Activity,
            instructionLabel = new TextView(Activity) { Id = Resource.Id.goal_editor_instruction },
            amountLabel = new TextView(Activity) { Id = Resource.Id.edit_goal_amount },
            endDateLabel = new TextView(Activity) { Id = Resource.Id.edit_goal_end_date },
            simulationList = new ListView(Activity) { Id = Resource.Id.goal_editor_simulations });
        endDateLabel.Click += (sender, e) => new DateRangePicker(Page.EndDate, OnEndDatePicked, new DateSelectionPage(false)).InvokeNavigation(false);
        simulationList.ItemClick += (sender, e) => Page.SelectProjectSimulation(e.Position);
    }

    protected override void ManageData()
    {
        title = Page.Title;
        instruction = Page.Instruction;
        amount = Page.EditedGoal.goalAmount.GetPretty();
        endDate = DateTimeExtensions.ToRelativeDateString(Page.EndDate, RelativeDate.ServerNow);
        // LastSimulationResult holds the last simulation, none before the first one.
        simulations = Page.LastSimulationResult?.projectSimulationData?.Select(simulation => simulation.suggestedOrpe.amount.GetPretty()).ToArray() ?? new string[0];
        continueText = Page.Continue;
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, title, true);
        instructionLabel.Text = instruction;
        amountLabel.Text = amount;
        endDateLabel.Text = endDate;
        simulationList.Adapter = new ArrayAdapter<string>(Activity, Resource.Layout.list_body_text_item, simulations);
        SetActionButton(continueText, true, true);
    }

    /// <summary>
    /// The simulation is computed for the goal's end date, so the date is set first.
    /// </summary>
    private bool OnEndDatePicked(DateChangeArgs args)
    {
        Page.SetEndDate(args.date);
        Page.ComputeSimulation();
        return true;
    }

    protected override void ActionButtonWasPressed()
    {
        Page.Confirm();
    }

    public void ShowSimulation() => SetDataLoaded();
}
