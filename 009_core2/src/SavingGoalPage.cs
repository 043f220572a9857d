/*
 * Drives a saving-goal amount page, an account picker dialog, and a payment flow with its transfer
 * details screen. SavingGoalPage passes Page.SavingGoals, Page.NewGoalAmounts and
 * Page.AdjustAmount to GoalOverviewPagerAdapter. Each increase or decrease tap sends the goal id,
 * its current new amount and a direction back to that callback, and then refreshes the pager,
 * whose pages are all rebuilt from the shared amount list. The action button submits the amounts,
 * and back leaves only after a confirming prompt. PaymentFlow picks its first screen from a
 * setting when it is constructed, and on Exit it either stops the whole navigation chain or pops
 * one screen.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using core2;
using System;
using System.Collections.Generic;

/// <summary>
/// ManageView reads goalsPager and nonAffectedAmountTextView, which PrepareView looks up, so
/// PrepareView has to run first.
/// </summary>
class SavingGoalPage : SequentialPage<SavingGoalsScreen2>, IAmountValidationView, IViewPresenter
{
    /// <summary>
    /// Both values are converted from dp to pixels once per instance and depend on the af setting:
    /// 350 dp and 40 dp when it is set, otherwise 45 dp and minus 15 dp, which moves the other way.
    /// </summary>
    private readonly int AnimationLength = (smobile.AppSettings.af ? DimensionConverter.DpToPx(350) : DimensionConverter.DpToPx(45));
    private readonly int transY = (smobile.AppSettings.af ? DimensionConverter.DpToPx(40) : -DimensionConverter.DpToPx(15));

    private GoalOverviewPagerAdapter goalsAdapter;
    private TextView nonAffectedAmountTextView;
    private ViewPager goalsPager;

    public string Title { get { return TranslationExtensions.Translate(StringTable.GetString(78841), Dict.Main); } }

    /// <summary>
    /// Any layout returned here must contain views with the goals_pager and non_affected_amount
    /// ids, because PrepareView and ManageView use them without null checks.
    /// </summary>
    protected virtual int Layout => Resource.Layout.edit_objective_input_activity;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Layout, container, false);
        goalsPager = ScreenView.FindViewById<ViewPager>(Resource.Id.goals_pager);
        nonAffectedAmountTextView = ScreenView.FindViewById<TextView>(Resource.Id.non_affected_amount);
        SetHeader(DisplayMode.Pending, Title, true);
        SetValidation(true);
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        SetNonAffectedAmount();
        // The amount label is refreshed on every call, but the adapter is built only once, so
        // later calls keep the pager's existing pages and position.
        if (goalsPager.Adapter == null)
        {
            // The adapter gets Page's array and list themselves, not copies, and indexes both by
            // the same position, so NewGoalAmounts must hold one entry per goal, in the same order
            // as SavingGoals.
            goalsPager.Adapter = goalsAdapter = new GoalOverviewPagerAdapter(Page.SavingGoals, Page.NewGoalAmounts, Page.AdjustAmount);
        }
    }

    #region View
    public void SetNonAffectedAmount()
    {
        nonAffectedAmountTextView.Text = Page.AvailableAmount.GetPrettySigned(DecimalFormat.NoDecimals);
    }

    public void ToogleValidate(bool enable)
    {
        SetValidation(enable);
    }

    protected void SetValidation(bool enable)
    {
        SetActionButton(Title, enable, true);
    }
    #endregion

    #region Backend
    protected override void ActionButtonWasPressed()
    {
        Page.SubmitGoalAmounts();
    }
    #endregion

    #region Generic
    internal override bool BackButtonWasPressed()
    {
        // Back never leaves directly: it asks for confirmation and returns true at once, and only
        // the prompt's confirm action calls Exit.
        ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(77886), Dict.Main), ()=>Exit(), null);
        return true;
    }

    public void Exit()
    {
        Page.GoBack();
    }
    /// <summary>
    /// Only action 1 is handled; any other action id skips both the base call and the loader.
    /// </summary>
    public override void BlockForAction(int pAction)
    {
        switch (pAction)
        {
            case 1:
                {
                    base.BlockForAction(pAction);

                    ToggleActionLoader(true, false, true);
                    break;
                }
        }
    }

    /// <summary>
    /// Mirrors BlockForAction: only action 1 reaches the base and hides the loader, whatever
    /// pSuccess is.
    /// </summary>
    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        switch (pAction)
        {
            case 1:
                {
                    base.UnblockForAction(pAction, pSuccess);
                    ToggleActionLoader(false, true, false);
                    break;
                }
        }
    }
    #endregion
}

partial class GoalOverviewPagerAdapter : PagerAdapter
{
    /// <summary>
    /// Page's callback, which receives a goal id, its current new amount and the INVEST or
    /// DISINVEST direction.
    /// </summary>
    private Func<ID, Amount, PFMAlimentationTypeEnum, Amount> GetComputedNonAffectedAmount;
    // Values
    private List<PFMNewGoalAmountData> Values;
    private PFMSavingGoalOverview[] _objectives;
    /// <summary>
    /// Pages are counted from the goals while Values is read at the same index, so Values must be
    /// at least as long.
    /// </summary>
    public override int Count => _objectives.Length;

    public override bool IsViewFromObject(View view, Java.Lang.Object @object)
    {
        // Each page is its own key object, because InstantiateItem returns the inflated view
        // itself.
        return view == @object;
    }

    public override int GetItemPosition(Java.Lang.Object @object)
    {
        // Returning PositionNone makes the pager destroy and re-create every page on
        // NotifyDataSetChanged, which is how Adjust gets the new amounts on screen.
        return PositionNone;
    }

    public GoalOverviewPagerAdapter(PFMSavingGoalOverview[] objectives, List<PFMNewGoalAmountData> values, Func<ID, Amount, PFMAlimentationTypeEnum, Amount> computeAmount)
    {
        _objectives = objectives;
        Values = values;
        GetComputedNonAffectedAmount = computeAmount;
    }

    public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
    {
        return instantiateItem(container, position);
    }

    /// <summary>
    /// One page a goal: its name and the amount newly assigned to it, raised or lowered a step at a
    /// time.
    /// </summary>
    private View instantiateItem(ViewGroup container, int position)
    {
        // The view is inflated without being attached so that the explicit AddView below adds it
        // exactly once; the pager needs the container to hold the returned view.
        View page = LayoutInflater.From(container.Context).Inflate(Resource.Layout.goal_overview_page, container, false);
        PFMNewGoalAmountData value = Values[position];
        TextView amountText = page.FindViewById<TextView>(Resource.Id.goal_new_amount);
        page.FindViewById<TextView>(Resource.Id.goal_name).Text = _objectives[position].name;
        amountText.Text = value.newGoalAmount.GetPretty();
        page.FindViewById(Resource.Id.goal_increase).Click += (sender, e) => Adjust(value, PFMAlimentationTypeEnum.INVEST);
        page.FindViewById(Resource.Id.goal_decrease).Click += (sender, e) => Adjust(value, PFMAlimentationTypeEnum.DISINVEST);
        container.AddView(page);
        return page;
    }

    private void Adjust(PFMNewGoalAmountData value, PFMAlimentationTypeEnum type)
    {
        // Hands the step to Page, then asks the pager to refresh, which through PositionNone
        // rebuilds every page from Values.
        GetComputedNonAffectedAmount(value.savingGoalID, value.newGoalAmount, type);
        NotifyDataSetChanged();
    }

    public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
    {
        container.RemoveView((View)@object);
        @object = null;
    }
}



/// <summary>
/// Lists accounts in a dialog; a tap highlights the row and, when a callback was given, reports
/// that single account.
/// </summary>
class AccountPickerDialog3 : AccountPickerBase2
{
    private Action<AccountPickedArgs> FeedbackCallback;

    public AccountPickerDialog3(Activity activity, AccountPickerBase2.PickerHost pickerHost, string title, Account[] args, Action<AccountPickedArgs> feedbackCallback) : base(activity, pickerHost, title, new AccountListAdapter(activity, args), null)
    {
        FeedbackCallback = feedbackCallback;
    }

    /// <summary>
    /// Same as the first constructor, except that the adapter highlights preselect when its row is
    /// bound.
    /// </summary>
    public AccountPickerDialog3(Activity activity, AccountPickerBase2.PickerHost pickerHost, string title, Account[] args, Account preselect, Action<AccountPickedArgs> feedbackCallback) : base(activity, pickerHost, title, new AccountListAdapter(activity, args, preselect), null)
    {
        FeedbackCallback = feedbackCallback;
    }
    const int LoadMoreId = 1000 + 100;

    protected override void Init()
    {
        base.Init();
        // Unsubscribing first keeps exactly one handler attached even if Init runs more than once.
        listView.ItemClick -= OnOptionClickedd;
        listView.ItemClick += OnOptionClickedd;
    }

    public override void Show()
    {
        base.Show();
    }

    protected override void OptionClicked(int position)
    {
        base.OptionClicked(position);

        if (FeedbackCallback != null)
        {
            // Relies on listAdapter being the AccountListAdapter that both constructors pass to
            // the base; the picked account is wrapped in a one-item list.
            var pickedAccountsList = new List<Account> { (listAdapter as AccountListAdapter).GetAccountAt(position) };

            AccountPickedArgs feedbackArgs = new AccountPickedArgs(pickedAccountsList);
            FeedbackCallback(feedbackArgs);
        }
    }

    /// <summary>
    /// Moves the highlight to the tapped row's view without changing SelectedAccount.
    /// </summary>
    private void OnOptionClickedd(object sender, AdapterView.ItemClickEventArgs e)
    {
        (listAdapter as AccountListAdapter).ChangeSelection(e.View);
    }

    internal class AccountListAdapter : BaseAdapter
    {
        Activity activity;
        // Values
        Account[] Accounts;
        /// <summary>
        /// Set only by the preselect constructor; GetView marks the row whose account equals it by
        /// ==.
        /// </summary>
        Account SelectedAccount;

        /// <summary>
        /// The row view currently highlighted, kept so that ChangeSelection can clear it; null
        /// until a row is selected.
        /// </summary>
        View SelectedItem;

        public AccountListAdapter(Activity activity, Account[] args)
        {
            this.activity = activity;
            Accounts = args;
        }

        public AccountListAdapter(Activity activity, Account[] args, Account preselect) : this(activity, args)
        {
            SelectedAccount = preselect;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Recycled views are reused, so Selected is reassigned on every bind to drop any
            // highlight left over from another row.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.account_picker_item, parent, false);
            view.FindViewById<TextView>(Resource.Id.account_name).Text = Accounts[position].GetName();
            view.Selected = Accounts[position] == SelectedAccount;
            if (view.Selected)
                SelectedItem = view;
            return view;
        }

        /// <summary>
        /// Moves the highlight from the previously selected row to the given one.
        /// </summary>
        public void ChangeSelection(View view)
        {
            // Null on the first tap when no preselected row has been bound, in which case only the
            // new row is marked.
            if (SelectedItem != null)
                SelectedItem.Selected = false;
            SelectedItem = view;
            view.Selected = true;
        }


        /// <summary>
        /// A null array yields an empty list instead of an exception.
        /// </summary>
        public override int Count => Accounts == null ? 0 : Accounts.Length;

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public Account GetAccountAt(int position)
        {
            return Accounts[position];
        }

        public override long GetItemId(int position)
        {
            return position;
        }
    }
}

/// <summary>
/// Only forwards its constructors to IncomesExpensesPage.
/// </summary>
class MailRequestFlow : IncomesExpensesPage
{
    public MailRequestFlow(IViewPresenter reception) : base(reception) { }

    public MailRequestFlow(DateTime Date, DateTime Time, bool is_run_forced, IViewPresenter reception) : base(Date, Time, is_run_forced, reception) { }
}

sealed class PaymentFlow : SavingGoalPaymentOperation
{
    /// <summary>
    /// Hides the base Accounts member with a flag that holds startForEdit; code that needs the base
    /// member casts to SavingGoalPaymentOperation, as TransferDetailsScreen does.
    /// </summary>
    public new bool Accounts { get; private set; }

    public PaymentFlow(PFMSavingGoal GapToFillUp, Account[] availableAccounts, bool startForEdit = false) : base(getStarterPortal(), GapToFillUp, availableAccounts)
    {
        this.Accounts = startForEdit;
    }

    private static IViewPresenter getStarterPortal()
    {
        // Static because it runs as a base constructor argument, before the instance exists; the
        // ac setting picks TransferDetailsScreen, and otherwise PaymentOrderScreen is used.
        return smobile.AppSettings.ac ? new TransferDetailsScreen() : new PaymentOrderScreen();
    }

    public PaymentFlow(PFMSavingGoal simulatedGoal, Orpe executionData, Account[] availableAccounts, bool startForEdit = false) : base(getStarterPortal(), simulatedGoal, executionData, availableAccounts)
    {
        this.Accounts = startForEdit;
    }

    public PaymentFlow(Orpe instrumentData, Communication communication, Account[] availableAccounts, bool isEditingExistingOrpe, bool startForEdit = false) : base(getStarterPortal(), instrumentData, communication, availableAccounts, isEditingExistingOrpe)
    {
        this.Accounts = startForEdit;
    }


    /// <summary>
    /// With the ac setting, or when started for editing, the whole navigation chain is stopped;
    /// otherwise only the top screen is popped.
    /// </summary>
    public override void Exit()
    {
        if (smobile.AppSettings.ac || Accounts)
        {
            smobile.Navigator.StopChain(false, null);
        }
        else
        {
            smobile.Navigator.Pop(false);
        }
    }
}


sealed class TransferDetailsScreen : OrpeScreenBase<PaymentFlow>
{
    private View mandatoryAmountTextView, communicationShadow;

    public override int GetId() => 3;

    public override string GetTitle() => TranslationExtensions.Translate(StringTable.GetString(77888), Dict.Main);

    internal override bool BackButtonWasPressed()
    {

        // While locked, back returns to the check screen, which restores the communication first;
        // otherwise the screen is popped.
        if (IsLocked)
        {
            ResetToCheckScreen();
        }
        else
        {
            smobile.Navigator.Pop(false);
        }
        return true;
    }

    private void ToggleInformationLoadStatus(bool convenantActive)
    {
        // One flag drives all three: the section's clickability, the label's focusability and the
        // shadow's visibility.
        communicationSection.Clickable = communicationLabel.Focusable = convenantActive;
        communicationShadow.Visibility = convenantActive ? ViewStates.Visible : ViewStates.Gone;
    }

    protected override void DebitAccountSectionClicked(object sender, EventArgs e)
    {
        if (!CanOpenPicker())
            return;

        new DebitAccountPicker2(DebitAccountModeEnum.DEB_MODE_ORPE, orpe.orderingCustomerAccount, ((SavingGoalPaymentOperation)Page).Accounts, OnDebitAccountPicked, InvokationSource.direct_access, true, new InfoPage2(false)).InvokeNavigation(true);
    }

    protected override void AmountSectionClicked(object sender, EventArgs e)
    {
        if (!CanOpenPicker())
            return;

        new AmountInputModal(orpe.amount, OnAmountPicked, false, true, new OptionsMenuDialog(false, false)).InvokeNavigation(true);
    }

    #region View
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);

        // The base runs for every action, but the loader is shown only for action 4.
        switch (pAction)
        {
            case 4:
                {
                    ToggleActionLoader(true, false, false);
                    break;
                }
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);

        switch (pAction)
        {
            case 4:
                {
                    // The second argument is true only when the action failed.
                    ToggleActionLoader(false, !pSuccess, false);
                    break;
                }
        }
    }
    #endregion


    #region Backend
    protected override void CommunicationSectionClicked(object sender, EventArgs e)
    {
        if (!CanOpenPicker())
            return;

        new CommunicationInputModal(new CommunicationInputParams(orpe.beneficiary, orpe.communication, orpe.newDefaultCommunication), OnCommunicationPicked, new TwoFieldCommunicationPage(false)).InvokeNavigation(true);
    }

    public override void ResetToCheckScreen()
    {
        Page.RestoreCommunication();
        base.ResetToCheckScreen();
    }

    private void OnFirstCommunicationLineChanged(object sender, TextChangedEventArgs e)
    {
        // orpe.communication must hold at least two entries, because the two handlers write index
        // 0 and index 1.
        orpe.communication[0] = CommunicationFields[0].Text;
    }

    private void OnSecondCommunicationLineChanged(object sender, TextChangedEventArgs e)
    {
        orpe.communication[1] = CommunicationFields[1].Text;
    }
    #endregion
}
