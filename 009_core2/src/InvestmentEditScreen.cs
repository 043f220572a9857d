/*
 * Edits a saving goal using the savings-challenge dialog layouts. PrepareView builds the base view
 * and then registers the screen for a global layout pass, so indicator margins are computed from
 * real sizes. Amount and end-date changes open picker navigations that report back through
 * OnAmountPicked and OnEndDatePicked, and editing a payment order first closes the contextual
 * view, then starts a PaymentFlow.
 */
using Android.Views;
using Android.Widget;
using System;
using core2;

class InvestmentEditScreen : EditScreenBase
{
    protected override int actionsBarLayout => Resource.Layout.savings_challenge_dialog_actions_bar;
    protected override int quickInvestLayout => Resource.Layout.savings_challenge_dialog_investment_ideas;
    protected override int contentLayout => Resource.Layout.savings_challenge_dialog_content;

    // The bottom padding for datasWrapper must have a different value for savings challenges
    protected override int dateWrapperPaddingBottom => DimensionConverter.DpToPx(0);

    // Split indicator bubble by 2, because half of it is outside the widget.
    protected override int indicatorBubbleDivision => 2;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		base.PrepareView(inflater, container);

		// Necessary for accurate IndicatorBubble and IndicatorIcon placement: wait until the dialog
		// is displayed to calculate the proper margins.
		ViewTreeObserver viewTreeObserver = this.ScreenView.ViewTreeObserver;
        if (null != viewTreeObserver)
        {
            // The listener is added on every PrepareView call and runs after layout, once measured
            // sizes exist.
            viewTreeObserver.AddOnGlobalLayoutListener(this);
        }
	}

    protected override void PrepareDatesAndIndicators()
    {
        base.PrepareDatesAndIndicators();
        View datesIndicatorWrapper = this.ScreenView.FindViewById<RelativeLayout>(Resource.Id.saving_challenge_dialog_end_date_wrapper);

        RelativeLayout.LayoutParams completionIndicatorBody = datesIndicatorWrapper.LayoutParameters as RelativeLayout.LayoutParams;
        // The end-date wrapper is forced to 400 dp, whatever its layout file sets; if its
        // parameters are not RelativeLayout.LayoutParams, the as cast yields null and this line
        // throws.
        completionIndicatorBody.Width = DimensionConverter.DpToPx(400);
        datesIndicatorWrapper.LayoutParameters = completionIndicatorBody;
    }

    public override void PresentAmountUpdate()
    {
        new AmountPicker2(this.Page.SavingGoal.goalAmount, new Func<AmountPickedArgs, bool>(this.OnAmountPicked), false, true, new AmountSelectionPage(false), 0d, 0d).InvokeNavigation(false);
    }

    public override void PresentEndDateUpdate()
    {
        new DateRangePicker(this.Page.SavingGoal.endDate, new Func<DateChangeArgs, bool>(this.OnEndDatePicked), new DateSelectionPage(false)).InvokeNavigation(false);
    }

    protected override void EditOrpe(Orpe orpe)
    {
        // The contextual view's close callback runs before navigation, and only when one is set.
        Action action = this.ContextualView?.CloseCallback;
        if (null != action)
        {
            action();
        }

        new PaymentFlow(this.Page.CloneOrpe(), this.Page.GetCommunication(), this.Page.eligibleAccounts, true, false).InvokeNavigation(true);
    }
}
