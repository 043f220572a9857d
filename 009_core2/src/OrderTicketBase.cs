/*
 * Base for an order entry screen: it binds the common ticket rows (units, price, total,
 * designation, market, accounts) to the presenter's order and delegates the rows specific to a
 * security type to a strategy built in the constructor. Actions move between two states. On the
 * check screen, the action button asks the presenter to verify the order. On the validation
 * screen, entered once the disclaimer is accepted, the action and back buttons close validation.
 * Entering validation disables the ticket's rows and leaving it re-enables them, while IsUiBlocked
 * stops a second blocking action until the page resumes.
 */
using System;
using System.Collections.Generic;
using core2;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

internal abstract class OrderTicketBase: SequentialPage<OrderTicketModel>, IDisclaimerView, IViewPresenter, IFilePresenter, IOrderFormView
{
    /// <summary>
    /// Created once in the constructor and given this ticket; it finds its views through SetView
    /// and answers the OrderTypeLayout, indicator and cell calls.
    /// </summary>
    private IOrderFormView strategy;
    private TextView totalAmountText;
    private TextView marketNameText;
    private TextView marketPriceText;
    protected ImageView iconImage;
    protected TextView unitsText;
    private TextView priceText;
    private TextView currentAccountText;
    private TextView portfolioText;
    private TextView designationText;
    private ImageView marketIcon;
    private TextView mifidFeesText;
    private TextView estimatedCostsText;
    private TextView limitDateText;
    private TextView orderTypeText;
    private TextView depositPlaceText;
    private TextView validityText;
    private View[] indicatorViews;
    private View actionView;
    private IMenu optionsMenu;
    private bool validationShown;
    private bool uiBlocked;
    private TextRecord labels;
    private ScrollView scrollContent;
    private View designationSection;
    private View unitsSection;
    private View marketSection;
    private View marketPriceSection;
    private View mifidFeesSection;
    private View estimatedCostsSection;
    private View currentAccountSection;
    private View portfolioSection;

    protected abstract ScrollView GetScrollableContent();

    public abstract void UnitsSectionClicked(object sender, EventArgs e);

    public abstract void CurrentAccountClicked(object sender, EventArgs e);

    public abstract void PortfolioAccountClicked(object sender, EventArgs e);

    public string GetTitle()
    {
        return base.Page.Order.Description;
    }

    public IOrderFormView Strategy
    {
        get
        {
            return strategy;
        }
        private set
        {
            strategy = value;
        }
    }

    public int OrderTypeLayout
    {
        get
        {
            return this.Strategy.OrderTypeLayout;
        }
    }

    protected bool IsValidationShown
    {
        get
        {
            return this.validationShown;
        }
        private set
        {
            this.validationShown = value;
        }
    }

    protected bool IsUiBlocked
    {
        get
        {
            return this.uiBlocked;
        }
        private set
        {
            this.uiBlocked = value;
        }
    }

    /// <summary>
    /// The strategy is built before any view exists, so InitView and SetView can rely on it.
    /// </summary>
    protected OrderTicketBase(SecuritiesTypeEnum pType) : base(smobile.AppSettings.ac)
    {
        this.Strategy = OrderSectionsBase.Create(this, pType);
    }

    protected override void ManageData()
    {
        this.VCLabels = base.Page.OrderFlow2;
        if (this.optionsMenu != null)
            this.UpdateActionButton();
    }

    /// <summary>
    /// Once the labels are read, the ticket binds its own sections, then the security type's
    /// cells.
    /// </summary>
    protected override void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        // The base runs first so ScreenView exists before the lookups below; PrepareCells comes
        // last so the strategy's cells bind after the shared sections.
        base.InitView(inflater, container, savedInstanceState);
        // The same view is the first entry that GatherIndicators returns.
        this.UnitsSection = ScreenView.FindViewById(Resource.Id.order_ticket_base_view);
        this.UnitsSection.Click += this.UnitsSectionClicked;
        ScreenView.FindViewById(Resource.Id.order_navigation_action).Click += this.OnNavigationActionClicked;
        this.unitsText = ScreenView.FindViewById<TextView>(Resource.Id.order_units_value);
        this.priceText = ScreenView.FindViewById<TextView>(Resource.Id.order_price);
        this.totalAmountText = ScreenView.FindViewById<TextView>(Resource.Id.order_total_amount);
        // Only the designation section is stored from a return value; the other Prepare methods
        // assign their own property, and their returns are discarded here.
        this.DesignationSection = this.PrepareDesignationSection();
        this.PrepareMarketSection();
        this.PrepareCurrentAccountSection();
        this.PreparePortfolioSection();
        this.PrepareCells();
    }

    /// <summary>
    /// The type-specific sections find their views in the ticket's view.
    /// </summary>
    public new void SetView(View v)
    {
        // Declared new rather than override, so a call through a base-typed reference reaches the
        // base SetView, not this forwarder.
        this.Strategy.SetView(v);
    }

    public TextRecord VCLabels
    {
        get
        {
            return this.labels;
        }
        private set
        {
            this.labels = value;
        }
    }

    public ScrollView ScrollContent
    {
        get
        {
            return this.scrollContent;
        }
        private set
        {
            this.scrollContent = value;
        }
    }

    public View DesignationSection
    {
        get
        {
            return this.designationSection;
        }
        private set
        {
            this.designationSection = value;
        }
    }

    public View UnitsSection
    {
        get
        {
            return this.unitsSection;
        }
        private set
        {
            this.unitsSection = value;
        }
    }

    public View MarketSection
    {
        get
        {
            return this.marketSection;
        }
        private set
        {
            this.marketSection = value;
        }
    }

    public View MarketPriceSection
    {
        get
        {
            return this.marketPriceSection;
        }
        private set
        {
            this.marketPriceSection = value;
        }
    }

    public View MifidFeesSection
    {
        get
        {
            return this.mifidFeesSection;
        }
        private set
        {
            this.mifidFeesSection = value;
        }
    }

    public View EstimatedCostsSection
    {
        get
        {
            return this.estimatedCostsSection;
        }
        private set
        {
            this.estimatedCostsSection = value;
        }
    }

    public View CurrentAccountSection
    {
        get
        {
            return this.currentAccountSection;
        }
        private set
        {
            this.currentAccountSection = value;
        }
    }

    public View PortfolioSection
    {
        get
        {
            return this.portfolioSection;
        }
        private set
        {
            this.portfolioSection = value;
        }
    }

    public void ToggleIndicators(bool disable)
    {
        if(disable)
        {
            // The portfolio row is toggled only for buy orders; on other orders its enabled state
            // is left as it was.
            if(base.Page.IsBuyOrder)
            {
                PortfolioSection.Enabled = false;
            }
            UnitsSection.Enabled = MarketSection.Enabled = CurrentAccountSection.Enabled = false;
        }
        else
        {
            if (base.Page.IsBuyOrder)
            {
                PortfolioSection.Enabled = true;
            }
            UnitsSection.Enabled = MarketSection.Enabled = CurrentAccountSection.Enabled = true;
        }

        // The strategy then toggles its own rows with the same flag.
        this.Strategy.ToggleIndicators(disable);
    }

    public IEnumerable<View> GatherIndicators()
    {
        List<View> indicators = new List<View>();
        indicators.Add(ScreenView.FindViewById(Resource.Id.order_ticket_base_view));
        indicators.Add(ScreenView.FindViewById(Resource.Id.order_ticket_base_view_2));
        indicators.Add(ScreenView.FindViewById(Resource.Id.order_ticket_base_view_3));
        // The strategy may return null, in which case only the three shared views are returned.
        IEnumerable<View> extraIndicators = this.Strategy.GatherIndicators();
        if (extraIndicators != null)
            indicators.AddRange(extraIndicators);
        
        return indicators;
    }

    public override void OnResume()
    {
        base.OnResume();
        // Resuming is where the shown code clears the block that BlockUI sets.
        this.IsUiBlocked = false;
    }

    public void UpdateActionButton()
    {
        // The button is enabled only when an order exists and reports that it can be submitted.
        bool flag = base.Page.Order != null && base.Page.Order.CanSubmit();
        // The label key depends only on the order side: buy orders get "449", all others "684".
        this.SetActionButton((!base.Page.IsBuyOrder ? 0 : 1) != 0 ? TranslationExtensions.Translate("449", Dict.Main) : TranslationExtensions.Translate("684", Dict.Main), flag, true);
        ActionMenuItem.SetEnabled(flag);
    }

    internal override bool BackButtonWasPressed()
    {
        // During validation, back closes it with false; otherwise the user confirms before the
        // presenter exits. True is returned in every case.
        if (this.IsValidationShown)
            base.Page.CloseValidation(false);
        else
            ShowPrompt(TranslationExtensions.Translate("759", Dict.Main), new Action(base.Page.Exit), null);
        return true;
    }

    protected override void ActionButtonWasPressed()
    {
        // During validation the action button closes it with true; on the check screen it asks the
        // presenter to verify the order.
        if (this.IsValidationShown)
            base.Page.CloseValidation(true);
        else
            base.Page.VerifyOrder();
    }

    virtual public bool BlockUI()
    {
        // Refuses with false while validation is showing or a block is already held; otherwise it
        // takes the block and returns true, so two calls in a row give true and then false.
        if (this.IsValidationShown || this.IsUiBlocked)
            return false;
        this.IsUiBlocked = true;
        return true;
    }

    public void HideDisclaimer()
    {
        this.DismissInfoBox();
    }

    public void UpdateLimitDate()
    {
        // Only deposit-based strategies have a limit date label; for any other strategy this does
        // nothing.
        OrderSectionsWithDepositBase sections = this.Strategy as OrderSectionsWithDepositBase;
        if (sections == null)
            return;
        sections.UpdateLimitDateLabel();
    }

    virtual public void MoveToValidationScreen()
    {
        // Disable sets the validation flag first and then disables the indicator rows, so BlockUI
        // refuses from here on.
        Disable();
    }

    virtual public void ResetToCheckScreen()
    {
        // Enable clears the validation flag and re-enables the rows.
        Enable();
    }

    override public void UnblockForAction(int pAction, bool pSuccess)
    {
        base.UnblockForAction(pAction, pSuccess);
        // Action 1 always hides the loader with true as its second argument, action 2 passes true
        // only on failure, and action 3 just clears IsLoading; other codes get only the base
        // handling.
        switch (pAction)
        {
            case 1:
                this.ToggleActionLoader(false, true, false);
                break;
            case 2:
                this.ToggleActionLoader(false, !pSuccess, false);
                break;
            case 3:
                base.IsLoading = false;
                break;
        }
    }

    virtual public void UpdateUnitsSection()
    {
        // Quantity is shown without a sign and with up to four decimals.
        this.unitsText.Text = base.Page.Order.Quantity.GetPrettyUnsigned(DecimalFormat.UpTo4Decimals);
    }

    public void UpdateMarketPrice()
    {
        // Writes the order's total amount, unsigned, into the total amount text.
        this.totalAmountText.Text = base.Page.Order.TotalAmount.GetPrettyUnsigned();
    }

    public void UpdateTotalAmount()
    {
        // Writes the order's price with its currency into the price text.
        this.priceText.Text = base.Page.Order.FormatPriceWithCurrency();
    }

    virtual protected View PrepareDesignationSection()
    {
        View widget = ScreenView.FindViewById(Resource.Id.widget);
        widget.FindViewById<TextView>(Resource.Id.order_ticket_base_text_view).Text = base.Page.Order.OperationId;
        // A null or empty reference number falls back to string table entry 66631.
        widget.FindViewById<TextView>(Resource.Id.order_ticket_base_text_view_2).Text = string.IsNullOrEmpty(base.Page.Order.ReferenceNumber) ? StringTable.GetString(66631) : base.Page.Order.ReferenceNumber;
        return widget;
    }

    /// <summary>
    /// The market section names the order's trading exchange; subclasses adapt its layout to the
    /// exchange.
    /// </summary>
    virtual protected View PrepareMarketSection()
    {
        this.MarketSection = ScreenView.FindViewById(Resource.Id.order_market_section);
        this.marketNameText = this.MarketSection.FindViewById<TextView>(Resource.Id.order_market_name);
        // A null exchange leaves the name text null rather than throwing.
        this.marketNameText.Text = base.Page.Order.TradingExchange?.name;
        // The cast yields null when the name's layout params are not RelativeLayout params; the
        // default override ignores both arguments.
        this.UpdateMarketSectionLayout(this.marketNameText.LayoutParameters as RelativeLayout.LayoutParams, base.Page.Order.TradingExchange);
        return this.MarketSection;
    }

    virtual protected void UpdateMarketSectionLayout(RelativeLayout.LayoutParams pParams, Exchange pMarket)
    {
    }

    /// <summary>
    /// The account sections show the order's accounts; tapping one opens its picker.
    /// </summary>
    virtual protected View PrepareCurrentAccountSection()
    {
        this.CurrentAccountSection = ScreenView.FindViewById(Resource.Id.order_current_account_section);
        this.currentAccountText = this.CurrentAccountSection.FindViewById<TextView>(Resource.Id.order_current_account);
        this.CurrentAccountSection.Click += this.CurrentAccountClicked;
        this.UpdateCurrentAccount();
        return this.CurrentAccountSection;
    }

    virtual protected View PreparePortfolioSection()
    {
        this.PortfolioSection = ScreenView.FindViewById(Resource.Id.order_portfolio_section);
        this.portfolioText = this.PortfolioSection.FindViewById<TextView>(Resource.Id.order_portfolio);
        this.PortfolioSection.Click += this.PortfolioAccountClicked;
        this.UpdatePortfolio();
        return this.PortfolioSection;
    }

    protected void UpdateCurrentAccount()
    {
        // A missing current account gives a null name instead of an exception; UpdatePortfolio
        // below does the same for the security account.
        this.currentAccountText.Text = base.Page.Order.CurrentAccount?.GetName();
    }

    protected void UpdatePortfolio()
    {
        this.portfolioText.Text = base.Page.Order.SecurityAccount?.GetName();
    }

    private void OnNavigationActionClicked(object sender, EventArgs e)
    {
        // The contextual page receives two callbacks: one closes it again, and the other asks the
        // presenter for the PDF execution count.
        OpenContextualView(new ActionNavigationPage(new Action(CloseContextualView), new Action(base.Page.RequestPdfExecutionCount)), false);
    }

    public void PrepareCells()
    {
        this.Strategy.PrepareCells();
    }

    /// <summary>
    /// Accepting the disclaimer moves on to the validation screen; declining goes back to the
    /// check screen.
    /// </summary>
    public void PresentDisclaimer(string pTitle, string[] pContent)
    {
        // Title and lines are joined by newlines, so title "T" with lines "a" and "b" becomes
        // "T\na\nb".
        ShowPrompt(pTitle + "\n" + string.Join("\n", pContent), new Action(MoveToValidationScreen), new Action(ResetToCheckScreen));
    }

    public void RefreshOrderInformation()
    {
        // Each text is re-read from the current order before the action button re-checks whether
        // the order can be submitted.
        this.UpdateUnitsSection();
        this.UpdateMarketPrice();
        this.UpdateTotalAmount();
        this.UpdateActionButton();
    }

    private void Disable()
    {
        this.IsValidationShown = true;
        this.ToggleIndicators(true);
    }

    private void Enable()
    {
        this.IsValidationShown = false;
        this.ToggleIndicators(false);
    }
}
