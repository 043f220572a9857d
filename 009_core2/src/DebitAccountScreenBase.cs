/*
 * Base screen for an operation that debits an account. It shows the operation's header, the amount
 * supplied by the subclass and the chosen debit account. PrepareView binds the labels and opens an
 * account picker on tap, and OnAccountPicked writes the pick to the page. ManageView fills the
 * labels once TppInfos are loaded and enables the action only while an account is set. Pressing
 * the action validates through the page, and action 3 drives the action loader.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

internal abstract class DebitAccountScreenBase<TPresenter> : SequentialPage<TPresenter> where TPresenter : BasePresenter, ITppOperation
{
    protected DebitAccountPickerPage accountFormModel;
    protected ViewGroup topGroup;
    protected ViewGroup bottomGroup;
    protected ViewGroup headerGroup;
    protected ViewGroup bodyGroup;
    protected ViewGroup footerGroup;
    protected TextView titleLabel;
    protected TextView subtitleLabel;
    protected TextView amountLabel;
    protected ImageView accountIcon;

    /// <summary>
    /// Passed to the account picker to set how it offers accounts.
    /// </summary>
    protected abstract DebitAccountModeEnum DebitAccountMode { get; }

    /// <summary>
    /// Subclasses may swap the layout, but it must still hold the four ids looked up in
    /// PrepareView.
    /// </summary>
    protected virtual int Layout => Resource.Layout.debit_account_screen_base;

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The amount the operation debits.
    /// </summary>
    protected abstract Amount DebitAmount { get; }

    /// <summary>
    /// The operation's header, its amount and the debit account; a tap on the account opens the
    /// account picker, whose pick becomes the account to debit.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Layout, container, false);
        titleLabel = ScreenView.FindViewById<TextView>(Resource.Id.debit_account_title);
        amountLabel = ScreenView.FindViewById<TextView>(Resource.Id.debit_account_amount);
        bodyGroup = ScreenView.FindViewById<ViewGroup>(Resource.Id.debit_account_section);
        subtitleLabel = ScreenView.FindViewById<TextView>(Resource.Id.debit_account_subtitle);
        // Each tap builds a new picker page seeded with the current debit account and keeps it in
        // accountFormModel.
        bodyGroup.Click += (sender, e) => (accountFormModel = new DebitAccountPickerPage(Page.GetAccountToDebit(), DebitAccountMode, OnAccountPicked, new AccountPickerSheet(false))).InvokeNavigation(true);
    }

    /// <summary>
    /// Once the operation is loaded: its header, amount and account, and the action while an
    /// account is set.
    /// </summary>
    protected override void ManageView()
    {
        // Until the operation's data arrives nothing is filled in, so the labels keep their layout
        // defaults.
        if (Page.TppInfos == null)
            return;
        titleLabel.Text = Page.GetOperationHeader();
        amountLabel.Text = DebitAmount.GetPretty();
        // With no account set, the subtitle becomes null.
        subtitleLabel.Text = Page.GetAccountToDebit()?.accountAlias;
        EnableAction(Page.GetAccountToDebit() != null);
    }

    private bool OnAccountPicked(AccountPickedArgs args)
    {
        // Only the first picked account is used.
        Page.SetAccountToDebit(args.accounts[0]);
        subtitleLabel.Text = args.accounts[0].accountAlias;
        return true;
    }

    public void EnableAction(bool pEnable)
    {
        this.SetActionButton(TranslationExtensions.Translate(StringTable.GetString(124256), Dict.Main), pEnable, true);
    }

    protected override void ActionButtonWasPressed()
    {
        base.ActionButtonWasPressed();
        base.Page.Validate();
    }

    internal override bool BackButtonWasPressed()
    {
        base.Page.OnExitProcess();
        return true;
    }

    public override void OnResume()
    {
        base.OnResume();
        // Resuming with StateCode 0 and a menu item present resets the loader to the flags (false,
        // true, false).
        if (ActionMenuItem != null && base.Page.StateCode == 0)
        {
            base.HasOptionsMenu = true;
            this.ToggleActionLoader(false, true, false);
        }
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 3)
        {
            this.ToggleActionLoader(true, false, true);
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 3)
        {
            // On success the second flag is false and on failure it is true, so a failed action 3
            // gives (false, true, false), the same flags as a resume.
            this.ToggleActionLoader(false, !pSuccess, false);
        }
    }
}
