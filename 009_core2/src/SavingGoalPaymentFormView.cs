/*
 * Form view for a saving-goal payment, driven by its SavingGoalPaymentController page. The source
 * and goal sections both open an account picker. The entered amount and the picked account are
 * written into Page.PaymentData, and after each change the options menu is toggled from
 * Page.IsComplete. The action button calls Verify while the view is collapsed and ExecutePayment
 * once it is expanded. Back either re-enables an expanded view or prompts before Exit.
 */
using System;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

partial class SavingGoalPaymentFormView : PaymentPageBase<SavingGoalPaymentController>, IScreenResetView, IViewPresenter
{
    private IMenu optionsMenu;
    private ViewGroup accountsContainer;
    private ImageView goalImage;

    core2.SavingGoalPaymentDirectionEnum direction;

    public override string GetTitle()
    {
        return TranslationExtensions.Translate(StringTable.GetString(78147), core2.Dict.Main);
    }

    public override int LayoutRes { get { return Resource.Layout.saving_goal_payment_form; } }


    public SavingGoalPaymentFormView(core2.SavingGoalPaymentDirectionEnum pDirection)
    {
        this.direction = pDirection;
    }

    public override string GetAmountHeader()
    {
        return TranslationExtensions.Translate(StringTable.GetString(78162), core2.Dict.Main);
    }

    public override string GetCommunicationHeader()
    {
        return TranslationExtensions.Translate(StringTable.GetString(78240), core2.Dict.Main);
    }

    public virtual string GetGoalSection()
    {
        return TranslationExtensions.Translate(StringTable.GetString(78256), core2.Dict.Main);
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        // Index 0 must be the source section and index 1 the goal section, to match the click
        // handlers attached next.
        this.subViews = new View[2] { base.ScreenView.FindViewById(Resource.Id.payment_source_section), base.ScreenView.FindViewById(Resource.Id.payment_goal_section) };
        this.subViews[0].Click += this.OnSourceAccountClicked;
        this.subViews[1].Click += this.OnTargetAccountClicked;
    }

    protected override void ManageData()
    {
    }

    /// <summary>
    /// Does nothing while CanNavigateBack returns true. Otherwise it behaves like the action
    /// button.
    /// </summary>
    private void OnActionClicked(object sender, EventArgs args)
    {
        if (this.CanNavigateBack())
        {
            return;
        }
        this.ActionButtonWasPressed();
    }

    protected override void AmountChanged(double pValue)
    {
        // Writes the amount into the payment data first, then lets the base class react to the
        // change.
        this.Page.PaymentData.amount.value = pValue;
        base.AmountChanged(pValue);
    }

    protected override void OnAfterTextChanged(object sender, AfterTextChangedEventArgs e)
    {
        // Every text edit re-checks completeness, so the options menu follows Page.IsComplete.
        ToggleOptionsMenu(this.Page.IsComplete());
    }

    private void OnSourceAccountClicked(object sender, EventArgs args)
    {
        if (this.CanNavigateBack())
        {
            return;
        }
        // The dialog is also stored in contextualView, so OnAccountPicked can dismiss it after a
        // pick.
        new AccountPickerScreen(this.Page.PaymentData.eligibleAccounts, this.Page.PaymentData.account, new Func<core2.AccountPickedArgs, bool>(this.OnAccountPicked), this.contextualView = new DismissActionDialog(false, null)).InvokeHome();
    }

    private void OnTargetAccountClicked(object sender, EventArgs args)
    {
        if (this.CanNavigateBack())
        {
            return;
        }
        // Same arguments and callback as the source picker, so a pick here also sets
        // PaymentData.account.
        new AccountPickerScreen(this.Page.PaymentData.eligibleAccounts, this.Page.PaymentData.account, new Func<core2.AccountPickedArgs, bool>(this.OnAccountPicked), this.contextualView = new DismissActionDialog(false, null)).InvokeHome();
    }

    /// <summary>
    /// Either picker sets the account the money moves from or to the goal.
    /// </summary>
    private bool OnAccountPicked(core2.AccountPickedArgs args)
    {
        // Only the first entry of args.accounts is used. The account object and its id are both
        // updated so they stay in step.
        this.Page.PaymentData.account = args.accounts[0];
        this.Page.PaymentData.accountID = args.accounts[0].id;
        this.contextualView?.Dismiss();
        ToggleOptionsMenu(this.Page.IsComplete());
        return true;
    }

    protected override void ActionButtonWasPressed()
    {
        // Expanded means the press executes the payment. Collapsed means it only verifies.
        if (this.IsExpanded)
        {
            this.Page.ExecutePayment();
            return;
        }
        this.Page.Verify();
    }

    internal override bool BackButtonWasPressed()
    {
        // Back while expanded calls Enable instead of leaving. Otherwise a translated prompt is
        // shown with Exit as its action.
        if (this.IsExpanded)
        {
            Enable();
        }
        else
        {
            ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(78228), core2.Dict.Main), new Action(this.Exit), null);
        }
        // The back press is always reported as handled.
        return true;
    }

    public override void Exit()
    {
        // Hands exiting to the controller, which chooses between stopping the navigation chain and
        // popping.
        this.Page.Exit();
    }

    public void ResetToValidateScreen()
    {
        // Goes back to the validation stage by calling Disable.
        Disable();
    }

    public override void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        // Action 1 always passes true as the second loader flag. Action 2 passes !pSuccess, so a
        // failure gives true and a success gives false. Other action codes get only the base
        // handling.
        switch (pAction)
        {
            case 1:
                ToggleActionLoader(false, true, false);
                break;
            case 2:
                ToggleActionLoader(false, !pSuccess, false);
                break;
        }
    }
}
