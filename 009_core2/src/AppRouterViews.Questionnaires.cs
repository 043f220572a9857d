using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

// The views that the router gives the questionnaire and limit presenters it builds, where no other
// file holds them; the presenter named beside each is its page.

/// <summary>
/// OoQuestionnairePage: the packages of its choice list, one row each after the list's label; a
/// package opens its details, and the last row goes on with the questionnaire without one.
/// </summary>
internal sealed class OoQuestionnaireView : RouterView<OoQuestionnairePage>, OoQuestionnaireViewModel
{
    private RecyclerView packageList;

    private core2.OoQuestionViewModel packages;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        packageList = new RecyclerView(inflater.Context, null);
        packageList.SetLayoutManager(new LinearLayoutManager(inflater.Context));
        ScreenView = packageList;
    }

    protected override void ManageData()
    {
        packages = Page.QuestionModel;
    }

    protected override void ManageView()
    {
        if (packages != null)
            packageList.SetAdapter(new OoPackageAdapter(packages, OpenPackageDetails, Page.OpenPreQuestionnaire));
    }

    private void OpenPackageDetails(core2.OoPackageItem package)
    {
        core2.smobile.Navigator.OpenOOPackageDetails(package, true);
    }
}

/// <summary>
/// PreQuestionnairePage and PostQuestionnairePage: one page a question with its proposals, the
/// current one shown, its consent when it asks for one, and continue once it is complete.
/// </summary>
internal sealed class QuestionnaireHost : TypedGroupPageContainer<QuestionnaireScreenBase>, IPageReloadView
{
    private CheckBox consentBox;

    private core2.OoQuestionViewModel question;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        consentBox = new CheckBox(inflater.Context, null) { Id = Resource.Id.questionnaire_consent };
        // A click, not a change of the box, toggles the consent: drawing the box changes it too.
        consentBox.Click += (sender, e) => Page.ToggleConsent();
        ScreenView = PlainColumn.Build(inflater.Context, consentBox);
    }

    protected override void ManageData()
    {
        question = Page.Questions == null ? null : Page.CurrentQuestion;
    }

    /// <summary>
    /// The pages come with the questions: the pre-onboarding's question groups, the
    /// post-onboarding's proposal sections, each at its step.
    /// </summary>
    protected override void ManageView()
    {
        if (question == null)
            return;
        if (pagerAdapter == null || pagerAdapter.Count == 0)
        {
            for (int i = 0; i < Page.Questions.Count; i++)
            {
                AlphaHeaderPage page = Page.QuestionnaireType == core2.OoQuestionnaryType.PRE
                    ? new QuestionnaireQuestionGroup(Page.Questions[i], 1f, i)
                    : new QuestionProposalSection(Page.Questions[i], 1f, i);
                page.ShowSearchResults(this);
                AddPage(page);
            }
        }
        // Once the pager is on screen, it turns to the current question, drawn anew: an answer may
        // have changed its label.
        if (View != null)
        {
            SetCurrentIndex(Page.CurrentIndex);
            Pages[Page.CurrentIndex].NotifyDataSetChanged();
        }
        consentBox.Text = question.ConsentLbl;
        consentBox.Checked = question.ConsentTimestamp != 0;
        consentBox.Visibility = string.IsNullOrEmpty(question.ConsentLbl) ? ViewStates.Gone : ViewStates.Visible;
        ManageContinueButton();
    }

    /// <summary>
    /// Questions loaded before the view existed: the pager starts at the current one.
    /// </summary>
    public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
    {
        base.OnViewCreated(view, savedInstanceState);
        if (question != null)
            SetCurrentIndex(Page.CurrentIndex);
    }

    protected override void ActionButtonWasPressed()
    {
        Page.OnContinueClick();
    }

    public void ReloadCurrentPage() => SetDataLoaded();

    public void DisplayQuestion() => SetDataLoaded();

    public void ManageContinueButton()
    {
        SetActionButton(ActionText, Page.CurrentQuestion.IsCompleted(), true);
    }
}

/// <summary>
/// The robo questionnaire's steps: one question of the chapter at a time with its choices, the
/// product it asks about, the impacts of the last update, and continue to the next question or,
/// after the last one, to the step's end.
/// </summary>
internal sealed class RoboQuestionnaireHost : TypedGroupPageContainer<RoboQuestionnaireStepBase>, IQuestionnaireView2
{
    private TextView instructionLabel;

    private TextView questionLabel;

    private TextView productLabel;

    private ListView choicesListView;

    private TextView disclaimerLabel;

    private MifidChoiceAdapter adapter;

    private core2.MifidQuestion[] questions;

    private int questionIndex;

    public RoboQuestionnaireHost(bool pSequential)
    {
        IsSequential = pSequential;
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        instructionLabel = new TextView(inflater.Context) { Id = Resource.Id.questionnaire_instruction };
        questionLabel = new TextView(inflater.Context) { Id = Resource.Id.questionnaire_question };
        productLabel = new TextView(inflater.Context) { Id = Resource.Id.questionnaire_product };
        choicesListView = new ListView(inflater.Context) { Id = Resource.Id.list_view };
        choicesListView.ItemClick += OnItemClick;
        disclaimerLabel = new TextView(inflater.Context) { Id = Resource.Id.disclaimer_label, Visibility = ViewStates.Gone };
        ScreenView = PlainColumn.Build(inflater.Context, instructionLabel, questionLabel, productLabel, choicesListView, disclaimerLabel);
    }

    protected override void ManageData()
    {
        questions = Page.QuestionnaireOut == null ? null : Page.GetQuestionsForCurrentChapter().questionList;
    }

    protected override void ManageView()
    {
        SetHeader(DisplayMode.Pending, Page.Title, true);
        instructionLabel.Text = Page.Instruction;
        if (questions != null)
            DisplayQuestion(questionIndex, Page.IsChapterAnswered(questionIndex));
    }

    /// <summary>
    /// As in the choice screens: the row shows its tick before the answer is recorded.
    /// </summary>
    private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
    {
        if (IsBlocked)
            return;
        adapter.UpdateSelection(e.View);
        Page.SetResponse(questions[questionIndex], e.Position);
        EnableContinueButton(Page.IsChapterAnswered(questionIndex));
    }

    protected override void ActionButtonWasPressed()
    {
        if (Page.IsLastQuestion(questionIndex))
            Page.Done();
        else
            DisplayQuestion(questionIndex + 1, Page.IsChapterAnswered(questionIndex + 1));
    }

    public void DisplayQuestion(int questionIndex, bool isCompleted = false)
    {
        this.questionIndex = questionIndex;
        core2.MifidQuestion question = questions[questionIndex];
        questionLabel.Text = question.questionText;
        productLabel.Text = string.Join(Environment.NewLine, question.productName, question.productSubtitle, question.productDefinitiontitle, question.productDefinition);
        SetProductDefVisibility(question.IsProductQuestion());
        adapter = new MifidChoiceAdapter(Activity, question, Page.FindResponses(question.questionCode));
        choicesListView.Adapter = adapter;
        EnableContinueButton(isCompleted);
    }

    public void EnableContinueButton(bool isEnabled)
    {
        SetActionButton(ActionText, isEnabled, true);
    }

    public void HideDisclaimer()
    {
        disclaimerLabel.Visibility = ViewStates.Gone;
    }

    /// <summary>
    /// The impacts are listed one a line.
    /// </summary>
    public void PresentDisclaimer(string[] impacts)
    {
        disclaimerLabel.Text = string.Join(Environment.NewLine, impacts);
        disclaimerLabel.Visibility = ViewStates.Visible;
    }

    public void SetProductDefVisibility(bool isVisible)
    {
        productLabel.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
    }
}

/// <summary>
/// The limit pages: the page's own views, the disclaimer it presents, and the action button. The
/// screen is a frame, as Enable expects.
/// </summary>
internal abstract class LimitView<P, A> : ActionFragment<P, A> where P : LimitPageBase<A> where A : IDisclaimerToggleView
{
    protected LinearLayout Content { get; private set; }

    private TextView disclaimerLabel;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        Content = new LinearLayout(inflater.Context) { Orientation = Orientation.Vertical };
        PrepareContent(inflater.Context);
        disclaimerLabel = new TextView(inflater.Context) { Id = Resource.Id.disclaimer_label, Visibility = ViewStates.Gone };
        Content.AddView(disclaimerLabel);
        var frame = new FrameLayout(inflater.Context);
        frame.AddView(Content);
        ScreenView = frame;
    }

    /// <summary>
    /// Adds the page's own views to Content.
    /// </summary>
    protected abstract void PrepareContent(Context context);

    /// <summary>
    /// The title, then the content's blocks one a line.
    /// </summary>
    public void PresentDisclaimer(string pTitle, string[] pContent)
    {
        disclaimerLabel.Text = pTitle + "\n" + string.Join("\n", pContent);
        disclaimerLabel.Visibility = ViewStates.Visible;
    }

    public void HideDisclaimer()
    {
        disclaimerLabel.Visibility = ViewStates.Gone;
    }
}

/// <summary>
/// CreditLimitPage: the selected limit over the limits allowed; picking one selects it.
/// </summary>
internal sealed class CreditLimitView : LimitView<CreditLimitPage, IDisclaimerToggleView>, IDisclaimerToggleView
{
    private TextView selectedLabel;

    private ListView limitList;

    protected override void PrepareContent(Context context)
    {
        selectedLabel = new TextView(context) { Id = Resource.Id.amount_label };
        limitList = new ListView(context) { Id = Resource.Id.list_view };
        limitList.ItemClick += (sender, e) => Page.SetValue(Page.AvailableLimits.GetAmount(e.Position));
        Content.AddView(selectedLabel);
        Content.AddView(limitList);
    }

    protected override void ManageView()
    {
        var limits = new string[Page.AvailableLimits.Count];
        for (int i = 0; i < limits.Length; i++)
            limits[i] = Page.AvailableLimits.GetPrettyAmount(i);
        limitList.Adapter = new ArrayAdapter<string>(Activity, Resource.Layout.domiciliation_action_item, limits);
        selectedLabel.Text = Page.SelectedLimit.GetPrettyUnsigned();
        UpdateActionButton(Page.HasChanged);
    }

    public override void ValueChanged(bool isAccepted)
    {
        base.ValueChanged(isAccepted);
        selectedLabel.Text = Page.SelectedLimit.GetPrettyUnsigned();
    }
}

/// <summary>
/// EndDatePage: the end date, picked between the start date and the latest one allowed.
/// </summary>
internal sealed class EndDateView : LimitView<EndDatePage, IDisclaimerToggleView>, IDisclaimerToggleView
{
    private SDatePicker endDatePicker;

    protected override void PrepareContent(Context context)
    {
        endDatePicker = new SDatePicker(context) { Id = Resource.Id.date_picker };
        endDatePicker.ValueChanged += (sender, date) => Page.SetValue(date);
        Content.AddView(endDatePicker);
    }

    /// <summary>
    /// Setting the default date reports it to the page, which tells whether it can be confirmed.
    /// </summary>
    protected override void ManageView()
    {
        endDatePicker.SetMinDate(Page.StartDate);
        endDatePicker.SetMaxDate(Page.MaxDate);
        endDatePicker.SetDefaultDate(Page.EndDate);
    }
}

/// <summary>
/// CreditCardLimitPage: the card's limit and whether the DPP is accepted.
/// </summary>
internal sealed class CreditCardLimitPageView : LimitView<CreditCardLimitPage, CreditCardLimitView>, CreditCardLimitView
{
    private TextView limitLabel;

    private CheckBox dppBox;

    protected override void PrepareContent(Context context)
    {
        limitLabel = new TextView(context) { Id = Resource.Id.amount_label };
        dppBox = new CheckBox(context, null) { Id = Resource.Id.checkbox };
        dppBox.CheckedChange += (sender, e) => Page.SetValue(e.IsChecked);
        Content.AddView(limitLabel);
        Content.AddView(dppBox);
    }

    protected override void ManageView()
    {
        limitLabel.Text = Page.SelectedLimit.GetPrettyUnsigned();
        dppBox.Checked = Page.IsFinalPick;
        UpdateActionButton(true);
    }
}
