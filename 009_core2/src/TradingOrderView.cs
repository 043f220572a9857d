/*
 * Builds a trading order ticket on top of OrderTicketBase and retitles the market, current-account
 * and portfolio sections for buy or sell orders. Tapping the units, current-account or portfolio
 * section opens a picker inside a dialog that is kept in a field. The pick callback writes into
 * Page.Order, refreshes the section, dismisses that dialog and updates the action button. Before
 * any picker opens, and in BlockUI, the view checks whether one of its own dialogs or the
 * strategy's dialog is still open.
 */
using System;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;

internal partial class TradingOrderView : OrderTicketBase, IOrderDialogView, IOrderFormView
{
    /// <summary>
    /// The Strategy from the base class, cast once in the constructor; the explicit cast throws if
    /// that strategy does not implement IOrderDialogView.
    /// </summary>
    private IOrderDialogView orderDialog;

    private EstimationDialog estimationDialog;
    private InstructionDialog5 currentAccountDialog;
    private InstructionDialog5 securityAccountDialog;

    public TradingOrderView(SecuritiesTypeEnum pSecType)
       : base(pSecType)
    {
        orderDialog = (IOrderDialogView)Strategy;
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        // Replaces the screen view the base class prepared with the layout for this order type,
        // inflated against container but not attached to it.
        ScreenView = inflater.Inflate(OrderTypeLayout, container, false);
        SetView(ScreenView);
    }

    protected override ScrollView GetScrollableContent()
    {
        return ScreenView.FindViewById<ScrollView>(Resource.Id.order_scroll);
    }

    protected override void ManageView()
    {
        base.ManageView();
        // The push explanation appears only when no information document is required and the
        // ticket is a step of a sequence.
        if (!Page.Order.RequiresInformationDocument() && IsSequential)
        {
            smobile.DispatchEvent(new PushNotificationEvent(this, ExplainPushEnum.FinInstruments, null));
        }
    }

    protected override View PrepareMarketSection()
    {
        View view = base.PrepareMarketSection();
        view.FindViewById<TextView>(Resource.Id.order_market_title).Text = Page.IsBuyOrder ? TranslationExtensions.Translate(StringTable.GetString(70159), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(70178), Dict.Main);
        return view;
    }

    protected override void UpdateMarketSectionLayout(RelativeLayout.LayoutParams pParams, Exchange pMarket)
    {
        base.UpdateMarketSectionLayout(pParams, pMarket);
        // Markets with opening hours lose vertical centering and all others are centered. A null
        // parameter set is left alone.
        if (pMarket.HasOpeningHours())
        {
            if (pParams == null)
                return;

            pParams.RemoveRule(LayoutRules.CenterVertical);
            return;
        }

        if (pParams == null)
            return;

        pParams.AddRule(LayoutRules.CenterVertical);
    }

    protected override View PrepareCurrentAccountSection()
    {
        var view = base.PrepareCurrentAccountSection();
        view.FindViewById<TextView>(Resource.Id.order_current_account_title).Text = Page.IsBuyOrder ? TranslationExtensions.Translate(StringTable.GetString(70311), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(70264), Dict.Main);
        return view;
    }

    protected override View PreparePortfolioSection()
    {
        var view = base.PreparePortfolioSection();
        view.FindViewById<TextView>(Resource.Id.order_portfolio_title).Text = Page.IsBuyOrder ? TranslationExtensions.Translate(StringTable.GetString(70351), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(70290), Dict.Main);
        return view;
    }

    public override void UpdateUnitsSection()
    {
        base.UpdateUnitsSection();
        // A nonzero quantity gets one color; a zero quantity is shown in the amount_unset color.
        unitsText.SetTextColor(new Color(ContextCompat.GetColor(Context, (Page.Order.HasNonZeroQuantity() ? 17170444 : Resource.Color.amount_unset))));
    }

    /// <summary>
    /// Each picker opens in a titled dialog kept here, so that the pick can close it; none opens
    /// while another dialog is open.
    /// </summary>
    public override void UnitsSectionClicked(object sender, EventArgs e)
    {
        if (UpdateTotalAmount())
            return;
        string title = Page.IsBuyOrder ? TranslationExtensions.Translate(StringTable.GetString(66116), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(66163), Dict.Main);
        // The dialog is stored before the picker opens, so OnQuantityPicked can dismiss it and
        // IsDialogOpen sees it as open.
        new QuantityPicker(Page.Order, OnQuantityPicked, estimationDialog = new EstimationDialog(title, new OrderModel(Page.Order.RequiresInformationDocument(), true))).InvokeHome();
    }

    public override void CurrentAccountClicked(object sender, EventArgs e)
    {
        if (UpdateTotalAmount())
            return;
        string title = Page.IsBuyOrder ? TranslationExtensions.Translate(StringTable.GetString(66435), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(66466), Dict.Main);
        // currentAccountDialog is assigned inline so that OnCurrentAccountPicked can dismiss it.
        new BuyAccountsView(Page.Order, Page.Accounts, OnCurrentAccountPicked, currentAccountDialog = new InstructionDialog5(title, new AccountPickerSheet(false))).InvokeHome();
    }

    public override void PortfolioAccountClicked(object sender, EventArgs e)
    {
        if (UpdateTotalAmount())
            return;
        string title = Page.IsBuyOrder ? TranslationExtensions.Translate("aerCzhd5azy+00KZ_^gSZg", Dict.Main) : TranslationExtensions.Translate("K7d_Kj7Rmzy-cJNVSkKQaw", Dict.Main);
        // The securities account follows the same pattern, with its own dialog field.
        new PortfolioAccountsView(Page.Order, Page.AccountOptions, OnSecurityAccountPicked, securityAccountDialog = new InstructionDialog5(title, new AccountPickerSheet(false))).InvokeHome();
    }

    private void OnQuantityPicked(QuantityPickedArgs args)
    {
        // SetQuantity returns the string-table entry 70400 on success. Any other value is shown as
        // an error and leaves the form untouched.
        string error = Page.Order.SetQuantity(args.quantity);
        if ((error != StringTable.GetString(70400)))
        {
            // The error feedback goes to the screen on top of the navigator.
            smobile.Navigator.Peek().ShowFeedback(false, error, null, true);
        }
        else
        {
            // On success, the units section and the base total amount refresh before the dialog
            // closes. The action button update and a recheck of the order follow.
            UpdateUnitsSection();
            base.UpdateTotalAmount();
            if (estimationDialog != null)
            {
                estimationDialog.Dismiss();
            }

            UpdateActionButton();
            Page.RecheckOrder();
        }
    }

    private bool OnCurrentAccountPicked(AccountPickedArgs args)
    {
        // Only the first picked account is used.
        Page.Order.SetCurrentAccount(args.accounts[0]);
        UpdateCurrentAccount();

        if (currentAccountDialog != null)
        {
            currentAccountDialog.Dismiss();
        }

        UpdateActionButton();
        // Page.RecheckOrder() runs after a current-account change but not after a security-account change.
        Page.RecheckOrder();
        // The pick is always reported as handled.
        return true;
    }

    private bool OnSecurityAccountPicked(AccountPickedArgs args)
    {
        // As with the current account, only the first picked account is applied.
        Page.Order.SetSecurityAccount(args.accounts[0]);
        UpdatePortfolio();

        if (securityAccountDialog != null)
        {
            securityAccountDialog.Dismiss();
        }

        UpdateActionButton();
        return true;
    }

    public bool UpdateTotalAmount()
    {
        // True when this view or the strategy has an open dialog. Each click handler and BlockUI
        // use it to hold off.
        return IsDialogOpen() || orderDialog.IsDialogOpen();
    }

    public bool IsDialogOpen()
    {
        // A dialog counts as open once it has been created and until it is dismissed; one never
        // opened (null) does not count. Example: after a quantity pick dismisses estimationDialog,
        // and no account dialog exists, this returns false.
        if ((currentAccountDialog != null && !currentAccountDialog.IsDismissed || securityAccountDialog != null && !securityAccountDialog.IsDismissed) || (estimationDialog != null && !estimationDialog.IsDismissed))

        {
            return true;
        }

        return false;
    }

    public override bool BlockUI()
    {
        // While any dialog is open this returns false without asking the base class; otherwise the
        // base result stands.
        return !UpdateTotalAmount() && base.BlockUI();
    }
}
