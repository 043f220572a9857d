/*
 * Base for questionnaire screens. Subclasses supply Populate, Continue, quitting, row display and
 * validation, while the base holds Summary and Countries. RefreshSummary repopulates and then
 * notifies the view. On focus, a one-shot pending action runs.
 */
using System;
using System.Collections.Generic;
using core2.publicapi;
using static core2.Dict;

internal abstract class QuestionnaireBase : ScreenBase3<ICollectionContinueView>, ISummaryView, IScreen
{
    public const int StartPosition = 1;
    public List<core2.OoSummaryElement> Summary;
    public List<Country> Countries;
    public bool BottomReached;
    protected Action PendingFocusAction;
    public abstract string Title
    {
        get;
    }
    public abstract string ButtonTitle
    {
        get;
    }
    protected abstract void Populate();
    public abstract void Continue();
    public abstract void QuitQuestionnaire();
    public abstract void DisplayQuestionnaire(int position);
    public abstract bool IsDataValid();
    public QuestionnaireBase(List<Country> countries, IViewPresenter presenter) : base(presenter)
    {
        Countries = countries;
    }
    public virtual void OnBottomReach()
    {
        BottomReached = true;
    }
    protected virtual void RefreshSummary()
    {
        // Populate must come first so the view's change notification sees the rebuilt Summary.
        Populate();
        View.NotifyCollectionChanged();
    }
    public override void OnFocus()
    {
        base.OnFocus();
        PendingFocusAction?.Invoke();
        // Cleared after invoking, so each assigned action runs on one focus only.
        PendingFocusAction = null;
    }
    protected override void CreateNavigationEvent()
    {
    }
}
