/*
 * Home dashboard that uses the PfmHome layout. It adds a goals label and icon to the shared goals
 * section. Its empty states also hide the goals separator, label, icon and in/out separator. After
 * a reload it re-checks the in/out section.
 */
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

internal partial class PfmOverviewScreen:PfmBaseScreen
{
	private TextView goalsLabel;
	private ImageView goalsIcon;
	protected override int Layout { get{return Resource.Layout.PfmHome;}}
	internal override bool HasNavigationBar { get { return true; } }

	public PfmOverviewScreen () {
	}

	/// <summary>
	/// Base lookups run first, then the views that only this layout has.
	/// </summary>
	protected override void PrepareGoalsSection () {
		base.PrepareGoalsSection();
		goalsLabel=ScreenView.FindViewById<TextView>(Resource.Id.pfm_goals_label);
		goalsIcon=ScreenView.FindViewById<ImageView>(Resource.Id.pfm_goals_icon);
	}

	public override void ReloadData (AccountOrigin origin) {
		base.ReloadData(origin);
		ManageInOutSection();
	}
	protected override void ToggleGoalsSectionEmptyState(bool pEnable) {
		base.ToggleGoalsSectionEmptyState(pEnable);
		// The chained assignment gives the separator and goals text the same visibility; enabling
		// the empty state hides both.
		ScreenView.FindViewById(Resource.Id.goalsSeparator).Visibility=ScreenView.FindViewById(Resource.Id.goalsTextView).Visibility=pEnable?ViewStates.Gone:ViewStates.Visible;
		goalsIcon.Visibility=goalsLabel.Visibility=pEnable?ViewStates.Gone:ViewStates.Visible;
	}
	protected override void ToggleCatDeactivateEmptyState(bool pEnable) {
		base.ToggleCatDeactivateEmptyState(pEnable);
		goalsIcon.Visibility=goalsLabel.Visibility=pEnable?ViewStates.Gone:ViewStates.Visible;
	}
	/// <summary>
	/// Without incomes or expenses in the overview, the in/out section shows its empty state.
	/// </summary>
	protected override void ManageInOutSection() {
		PFMCategoryOverview overview=Page.Dashboard?.categorisationOverview;
		// The section is empty only when neither list has entries. Empty incomes with one expense
		// still count as data.
		if(overview == null || ((overview.incomes == null || overview.incomes.Length == 0) && (overview.expenses == null || overview.expenses.Length == 0)))
			ShowInOutEmptyState();
	}
	protected override void ShowInOutEmptyState() {
		base.ShowInOutEmptyState();
		// Hides the separator so no divider is left above the empty section.
		ScreenView.FindViewById(Resource.Id.inOutSeparator).Visibility=ViewStates.Gone;
	}
}
