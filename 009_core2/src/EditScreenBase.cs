using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Editing view of a saving goal: the goal's content with its completion indicator, the quick-invest
/// ideas and the actions bar, each from the subclass's layout.
/// </summary>
internal abstract class EditScreenBase : SequentialPage<CoinGoalView>, IQuickInvestView, ViewTreeObserver.IOnGlobalLayoutListener
{
	protected abstract int actionsBarLayout { get; }

	protected abstract int quickInvestLayout { get; }

	protected abstract int contentLayout { get; }

	protected abstract int dateWrapperPaddingBottom { get; }

	/// <summary>
	/// The indicator bubble is centred on the progress point by a 1/division of its width: 1 for a
	/// bubble drawn wholly inside the widget, 2 for one half outside.
	/// </summary>
	protected abstract int indicatorBubbleDivision { get; }

	protected LinearLayout indicatorsLayout;

	private View indicatorBubble;

	private View quickInvestView;

	private View checkControl;

	private TextView nameLabel;

	private TextView amountLabel;

	private TextView endDateLabel;

	public abstract void PresentAmountUpdate();

	public abstract void PresentEndDateUpdate();

	protected abstract void EditOrpe(Orpe orpe);

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		LinearLayout root = new LinearLayout(Activity) { Orientation = Orientation.Vertical };
		root.AddView(inflater.Inflate(contentLayout, root, false));
		quickInvestView = inflater.Inflate(quickInvestLayout, root, false);
		root.AddView(quickInvestView);
		root.AddView(inflater.Inflate(actionsBarLayout, root, false));
		ScreenView = root;
		nameLabel = root.FindViewById<TextView>(Resource.Id.edit_goal_name);
		amountLabel = root.FindViewById<TextView>(Resource.Id.edit_goal_amount);
		endDateLabel = root.FindViewById<TextView>(Resource.Id.edit_goal_end_date);
		amountLabel.Click += (sender, e) => PresentAmountUpdate();
		endDateLabel.Click += (sender, e) => PresentEndDateUpdate();
		root.FindViewById(Resource.Id.edit_goal_orpe).Click += (sender, e) => PresentOrpeUpdate();
		root.FindViewById(Resource.Id.edit_goal_debit_account).Click += (sender, e) => Page.ShowDebitAccountPicker();
		checkControl = root.FindViewById(Resource.Id.edit_goal_check);
		checkControl.Click += (sender, e) => Page.ValidateAndSubmit();
		PrepareDatesAndIndicators();
	}

	protected virtual void PrepareDatesAndIndicators()
	{
		View datesWrapper = ScreenView.FindViewById(Resource.Id.edit_goal_dates);
		datesWrapper.SetPadding(datesWrapper.PaddingLeft, datesWrapper.PaddingTop, datesWrapper.PaddingRight, dateWrapperPaddingBottom);
		indicatorsLayout = ScreenView.FindViewById<LinearLayout>(Resource.Id.edit_goal_indicators);
		indicatorBubble = ScreenView.FindViewById(Resource.Id.edit_goal_indicator_bubble);
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
		PFMSavingGoal goal = Page.SavingGoal;
		if (goal == null)
			return;
		nameLabel.Text = goal.name;
		amountLabel.Text = goal.goalAmount.GetPretty();
		endDateLabel.Text = DateTimeExtensions.ToRelativeDateString(goal.endDate, RelativeDate.ServerNow);
	}

	/// <summary>
	/// Once laid out, the bubble is moved to the goal's progress point along the indicators.
	/// </summary>
	public void OnGlobalLayout()
	{
		if (Page.SavingGoal == null || !(indicatorBubble?.LayoutParameters is ViewGroup.MarginLayoutParams margins))
			return;
		int progress = (int)(indicatorsLayout.Width * Math.Min(1d, Page.SavingGoal.currentPercentage / 100d));
		margins.LeftMargin = Math.Max(0, progress - indicatorBubble.Width / indicatorBubbleDivision);
		indicatorBubble.LayoutParameters = margins;
	}

	public void DisableCheckControl()
	{
		checkControl.Enabled = false;
	}

	public void EnableCheckControl()
	{
		checkControl.Enabled = true;
	}

	public void PresentOrpeUpdate()
	{
		EditOrpe(Page.SavingGoal.orpe);
	}

	public void PresentOrpeChainForUpdate(Orpe orpe)
	{
		EditOrpe(orpe);
	}

	public void ShowQuickInvestOverview()
	{
		quickInvestView.Visibility = ViewStates.Visible;
	}

	public void HideQuickInvestOverview()
	{
		quickInvestView.Visibility = ViewStates.Gone;
	}

	public void ShowDebitAccounts()
	{
		new DebitAccountPicker2(DebitAccountModeEnum.DEB_MODE_NORMAL, Page.SelectedAccount, Page.eligibleAccounts, OnDebitAccountPicked, InvokationSource.direct_access, false, new InfoPage2(false)).InvokeNavigation(true);
	}

	/// <summary>
	/// A deleted standing order takes its row off the goal.
	/// </summary>
	public void OrpeDeletion(bool isDeleted)
	{
		if (isDeleted)
			ScreenView.FindViewById(Resource.Id.edit_goal_orpe).Visibility = ViewStates.Gone;
	}

	public void ReloadData(AccountOrigin origin)
	{
		SetDataLoaded();
	}

	protected bool OnAmountPicked(AmountPickedArgs args)
	{
		return Page.ChangeGoalAmount(args.amount);
	}

	protected bool OnEndDatePicked(DateChangeArgs args)
	{
		return Page.ChangeEndDate(args.date);
	}

	/// <summary>
	/// The picked account becomes the debit account of the pending payment.
	/// </summary>
	private bool OnDebitAccountPicked(AccountPickedArgs args)
	{
		Page.SelectedAccount = args.accounts[0];
		Page.PaymentData.account = Page.SelectedAccount;
		Page.PaymentData.accountID = Page.SelectedAccount.id;
		return true;
	}
}
