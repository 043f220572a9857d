/*
 * Edit screen for a saving goal that gives EditScreenBase its layouts and sizes. From the goal
 * held by Page, it opens separate flows to change the amount, the end date and an Orpe.
 */
using Android.App;

using core2;

using static Android.Graphics.Typeface;
using static Android.OS.Build;
using static Android.Widget.RelativeLayout;
using static lu.telvevel.snetmobile.SharedDesignData;

class GoalEditView : EditScreenBase
{
	protected override int actionsBarLayout { get { return Resource.Layout.goal_edit_view_2; } }
	protected override int quickInvestLayout { get { return Resource.Layout.goal_edit_view; } }
	
	protected override int contentLayout { get { return Resource.Layout.goal_edit_view_3; } }
	
	protected override int dateWrapperPaddingBottom { get { return DimensionConverter.DpToPx(10); } }

	protected override int indicatorBubbleDivision { get { return 1; } }

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		base.PrepareView(inflater, container);

		// The indicators layout comes from the base, so base.PrepareView must run first.
		var llIndicators = indicatorsLayout;

		var vto = llIndicators.ViewTreeObserver;
		if (vto == null)
			return;

		// Registers this view as a global layout listener on the indicators; skipped when there is
		// no observer.
		vto.AddOnGlobalLayoutListener(this);
	}

	public override void PresentAmountUpdate()
	{
		// Seeds the amount picker with the current goal amount; OnAmountPicked receives the
		// result.
		new AmountPicker2(Page.SavingGoal.goalAmount, OnAmountPicked, false, true, new AmountSelectionPage(false), 0d, 0d).InvokeNavigation(false);
	}

	public override void PresentEndDateUpdate()
	{
		// Seeds the date flow with the goal's end date; OnEndDatePicked receives the chosen date.
		new DateRangePicker(Page.SavingGoal.endDate, OnEndDatePicked, new DateSelectionPage(false)).InvokeNavigation(false);
	}

	protected override void EditOrpe(Orpe orpe)
	{
		new PaymentFlow(Page.CloneOrpe(), Page.GetCommunication(), Page.eligibleAccounts, true, false).InvokeWithCallback(core2.smobile.AppSettings.IsGraphicalMode, null);
	} 
}
