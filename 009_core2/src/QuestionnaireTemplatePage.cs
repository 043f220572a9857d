/*
 * Builds two screen pieces for a questionnaire flow: a page of text views with an accept label,
 * and a question group that lists one question's proposals in a RecyclerView. Taps on the page's
 * accept label go to Page.HandleAction. The group gives OoQuestionnaireAdapter three callbacks:
 * ReloadProposals for every answer change, NavigateTo for opening a select item, and ShowFeedback
 * for the info text. Each callback is routed to Container or Container.Page.
 */
using System;
using System.Collections.Generic;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;
using static core2.smobile;

class QuestionnaireTemplatePage : SequentialPage<EmptyPage>, EmptyViewModel, IViewPresenter
{
    private TextView Phrase, PhraseRole, AcceptCheckBox;
    private FrameLayout ProgressBarUI;
    private TextView TimeStamp;
    private ConstraintLayout container;
    protected override void ManageData()
    {

    }

    /// <summary>
    /// The consent's texts, its accept label, whose tap continues the onboarding, and its progress.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup parent)
    {
        Phrase = new TextView(Context);
        PhraseRole = new TextView(Context);
        TimeStamp = new TextView(Context);
        AcceptCheckBox = new TextView(Context) { Id = Resource.Id.consent_template_accept };
        // Taps on the accept label go straight to Page.HandleAction, with no view state checked
        // first.
        AcceptCheckBox.Click += customlabelclick;
        ProgressBarUI = new FrameLayout(Context);
        otherViews = new List<TextView> { Phrase, PhraseRole, TimeStamp };
        container = new ConstraintLayout(Context, null);
        foreach (View view in new View[] { Phrase, PhraseRole, TimeStamp, AcceptCheckBox, ProgressBarUI })
            container.AddView(view);
        // All five views are children of one ConstraintLayout, and that layout becomes the page's
        // ScreenView.
        ScreenView = container;
    }

    private void customlabelclick(object sender, System.EventArgs e)
    {
        Page.HandleAction();
    }

    private void HideControls()
    {
        AcceptCheckBox.Visibility = ViewStates.Gone;
        ProgressBarUI.Visibility = ViewStates.Gone;
    }

    private List<TextView> otherViews;
}

partial class QuestionnaireQuestionGroup : TypedGroupHost<QuestionnaireHost>
{
    private RecyclerView recycler;
    public OoQuestionViewModel Question;
    public bool IsLoaded;

    /// <summary>
    /// True while this group's step is not the page's current index, which means the group is not
    /// the active question.
    /// </summary>
    protected override bool UpdateAlpha {
        get {
            return UseStep != Container.Page.CurrentIndex;
        }
    }

    /// <summary>
    /// pWeight is stored as alphaFactor, and pUseStep is what UpdateAlpha compares with
    /// Container.Page.CurrentIndex.
    /// </summary>
    public QuestionnaireQuestionGroup(OoQuestionViewModel pQuestion, float pWeight, int pUseStep) : base(string.Empty)
    {
        Question = pQuestion;
        alphaFactor = pWeight;
        UseStep = pUseStep;
    }

    private int UseStep { get; }

    /// <summary>
    /// The question's proposals; an answer reloads them and the continue button, a list opens its
    /// choices.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        recycler = new RecyclerView(inflater.Context, null) { Id = Resource.Id.questionnaire_proposals };
        recycler.SetLayoutManager(new LinearLayoutManager(inflater.Context));
        recycler.SetAdapter(new lu.telvevel.snetmobile.OoQuestionnaireAdapter(Activity, Question, ReloadProposals, NavigateTo, info => ShowFeedback(true, info)));
        ScreenView = recycler;
    }

    /// <summary>
    /// Runs after every answer change the adapter reports. The page reloads its proposals first,
    /// then the container manages its continue button.
    /// </summary>
    private void ReloadProposals()
    {
        Container.Page.ReloadProposals();
        Container.ManageContinueButton();
    }

    #region Manage ProgressBar

    internal override void NotifyDataSetChanged()
    {
        recycler.GetAdapter().NotifyDataSetChanged();
    }
    

    #endregion

    #region SelectItem

    public void NavigateTo(OoBaseSelectItem pItem)
    {
        Container.Page.NavigateTo(pItem);
    }

    #endregion

    #region NavigateMethods

    public void OnInfoPopUpUserDismiss()
    {
        Navigator.Pop(AppSettings.PopTarget);
    }

    #endregion

    #region visionnable

    /// <summary>
    /// Returns the row of the first enabled OoInputItem, and the +1 skips the adapter's header at
    /// position 0. With no match, FindIndex gives -1, so position 0 (the header) is returned. The
    /// result is null when that row is not laid out.
    /// </summary>
    public View QuestionNumberView()
    {
        var index = Question.Proposals.FindIndex((_proposal) => _proposal is OoInputItem && ((OoInputItem)_proposal).IsEnabled);
        return recycler.GetLayoutManager().FindViewByPosition(index + 1);
    }
    
    #endregion
}
