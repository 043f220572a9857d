/*
 * Turns a list of dashboard sections into rows. The constructor registers one binder per row kind
 * and then maps positions. Each binder pairs a model type with a holder, a layout, a bind callback
 * and usually a predicate. Rows sharing a model type are told apart only by those predicates,
 * whose delegates are built once from the shared ProductPredicates instance and cached in its
 * static fields. Bind callbacks fill holders through BindProduct or BindAction and attach a click
 * that opens the matching screen. IsSelected hides amounts in group and product rows, and
 * FinSitCardHolder adds the nested list that card rows need.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

internal sealed class FinSitProductsAdapter : DashboardSectionAdapter
{
    private string label;
    public bool IsExpanded;
    private bool isSelected;
    private const int DefaultMode = 1;

    public bool IsSelected
    {
        get
        {
            return this.isSelected;
        }
        set
        {
            this.isSelected = value;
        }
    }

    public FinSitProductsAdapter(Android.Content.Context pContext, System.Collections.Generic.List<FinSitDashboardSection> pSections, bool pSelected) : base(pContext, pSections)
    {
        // Bind callbacks read IsSelected when a row is bound and pass its negation as the amount
        // visibility, so selected means amounts hidden.
        IsSelected = pSelected;
        // A section opens with its header; each product takes the first row whose type and
        // predicate accept it, and a section's end action closes it.
        RegisterBinder<FinSitDashboardSection, FinSitGroupHolder>(Resource.Layout.finsit_group_row, view => new FinSitGroupHolder(view), args => args.ViewHolder.ToggleAmountVisibility(!IsSelected));
        // A speed invest product with no linked products and no ongoing balance uses the plain
        // account row, and a tap opens it by id.
        RegisterBinder<FinSitDashboardProductSpeedInvest, FinSitAccountHolder>(Resource.Layout.finsit_account_row, view => new FinSitAccountHolder(view), args => BindProduct(args, product => core2.smobile.Navigator.OpenSpeedInvest(product.id)), ProductPredicates.SpeedInvestPredicate ?? (ProductPredicates.SpeedInvestPredicate = ProductPredicates.Instance.IsSpeedInvestWithoutBalance));
        // The same product with an ongoing balance uses the speed invest row, which adds that
        // balance.
        RegisterBinder<FinSitDashboardProductSpeedInvest, FinSitSpeedInvestHolder>(Resource.Layout.finsit_speedinvest_row, view => new FinSitSpeedInvestHolder(view), BindSpeedInvest, ProductPredicates.SpeedInvestBalancePredicate ?? (ProductPredicates.SpeedInvestBalancePredicate = ProductPredicates.Instance.IsSpeedInvestWithBalance));
        // An account whose id type is 120 gets the portfolio row and opens the portfolio screen.
        RegisterBinder<FinSitDashboardProductAccount, FinSitPortfolioHolder>(Resource.Layout.finsit_account_row, view => new FinSitPortfolioHolder(view), args => BindProduct(args, product => core2.smobile.Navigator.OpenPortfolio(product)), ProductPredicates.ProductAccountPredicate ?? (ProductPredicates.ProductAccountPredicate = ProductPredicates.Instance.IsCardAccount));
        // An account whose linked products are all cards gets the card row with a nested card
        // list. A tap on the account itself opens its history.
        RegisterBinder<FinSitDashboardProductAccount, FinSitCardHolder>(Resource.Layout.finsit_card_row, view => new FinSitCardHolder(view), BindCards, ProductPredicates.ProductAccountAltPredicate ?? (ProductPredicates.ProductAccountAltPredicate = ProductPredicates.Instance.AllLinkedProductsAreCards));
        RegisterBinder<FinSitDashboardProductAccount, FinSitProjectHolder>(Resource.Layout.finsit_project_row, view => new FinSitProjectHolder(view), BindProjects, ProductPredicates.ProductAccountThirdPredicate ?? (ProductPredicates.ProductAccountThirdPredicate = ProductPredicates.Instance.AllLinkedProductsAreProjects));
        // End actions are split by redirectionType. NEW_GOAL returns to the redirect source root,
        // and NEW_LOAN on the next line gets a no-op tap.
        RegisterBinder<FinSitEndAction, FinSitActionHolder>(Resource.Layout.finsit_action_row, view => new FinSitActionHolder(view), args => BindAction(args, OpenRedirect), ProductPredicates.NewGoalPredicate ?? (ProductPredicates.NewGoalPredicate = ProductPredicates.Instance.IsNewGoalAction));
        RegisterBinder<FinSitEndAction, FinSitActionHolder>(Resource.Layout.finsit_action_row, view => new FinSitActionHolder(view), args => BindAction(args, OnEmptyAction), ProductPredicates.NewLoanPredicate ?? (ProductPredicates.NewLoanPredicate = ProductPredicates.Instance.IsNewLoanAction));
        // ADD_ACCOUNT wraps the model's single bankInfos in a one-element array for the
        // add-account screen.
        RegisterBinder<FinSitEndActionTPP, FinSitActionHolder>(Resource.Layout.finsit_action_row, view => new FinSitActionHolder(view), args => BindAction(args, () => OpenAddAccount(new[] { args.Model.bankInfos })), ProductPredicates.AddAccountPredicate ?? (ProductPredicates.AddAccountPredicate = ProductPredicates.Instance.IsAddAccountAction));
        // The simulator opener is cached in a static slot like the predicates, so every adapter
        // reuses one delegate.
        RegisterBinder<FinSitEndAction, FinSitActionHolder>(Resource.Layout.finsit_action_row, view => new FinSitActionHolder(view), args => BindAction(args, ProductPredicates.OpenSimulatorAction ?? (ProductPredicates.OpenSimulatorAction = ProductPredicates.Instance.OpenSpeedInvestSimulator)), ProductPredicates.NewSpeedInvestPredicate ?? (ProductPredicates.NewSpeedInvestPredicate = ProductPredicates.Instance.IsNewSpeedInvestAction));
        RegisterBinder<FinSitDashboardProductAccount, FinSitAccountHolder>(Resource.Layout.finsit_account_row, view => new FinSitAccountHolder(view), args => BindProduct(args, product => core2.smobile.Navigator.OpenSPensionDashboard(product)), ProductPredicates.ProductAccountFourthPredicate ?? (ProductPredicates.ProductAccountFourthPredicate = ProductPredicates.Instance.IsAccountType148));
        RegisterBinder<FinSitDashboardProductAccount, FinSitAccountHolder>(Resource.Layout.finsit_account_row, view => new FinSitAccountHolder(view), args => BindProduct(args, product => core2.smobile.Navigator.OpenCediesHistory(product)), ProductPredicates.ProductAccountFifthPredicate ?? (ProductPredicates.ProductAccountFifthPredicate = ProductPredicates.Instance.IsAccountType145));
        // AlwaysTrue accepts every account, so this binder becomes the fallback for accounts the
        // earlier account binders don't claim, as long as binders are tried in registration order.
        // For example, a type 120 account with only card links matches the portfolio binder above
        // before reaching this one.
        RegisterBinder<FinSitDashboardProductAccount, FinSitAccountHolder>(Resource.Layout.finsit_account_row, view => new FinSitAccountHolder(view), args => BindProduct(args, OpenHistory), ProductPredicates.ProductAccountSixthPredicate ?? (ProductPredicates.ProductAccountSixthPredicate = ProductPredicates.Instance.AlwaysTrue));
        // Runs once every binder is registered.
        MapPositions();
    }

    /// <summary>
    /// A product's row shows its name, number, amount and icon; a tap opens it through pOpen.
    /// </summary>
    private void BindProduct<T, U>(BindingArgs<T, U> args, Action<T> pOpen) where T : FinSitDashboardProduct where U : FinSitAccountHolder
    {
        T product = args.Model;
        args.ViewHolder.Title.Text = product.GetName();
        args.ViewHolder.Iban.Text = product.productNumberLabel;
        args.ViewHolder.Amount.BindAmount(args.Context, product.currentAmount, string.Empty);
        args.ViewHolder.SetIcon(args.Context, product.imageContent.imageURL);
        args.ViewHolder.ToggleAmountVisibility(!IsSelected);
        // The closure captures this bind's product. Rebinding replaces Click, so a recycled row
        // never opens the product it showed before.
        args.ViewHolder.Click = () => pOpen(product);
    }

    private void BindSpeedInvest(BindingArgs<FinSitDashboardProductSpeedInvest, FinSitSpeedInvestHolder> args)
    {
        BindProduct(args, product => core2.smobile.Navigator.OpenSpeedInvest(product.id));
        // The with-balance predicate guarantees onGoingBalance is non-null for this row kind.
        args.ViewHolder.OnGoingBalance.BindAmount(args.Context, args.Model.onGoingBalance, string.Empty);
    }

    private void BindCards(BindingArgs<FinSitDashboardProductAccount, FinSitCardHolder> args)
    {
        BindProduct(args, OpenHistory);
        // Cast throws if any linked product isn't a FinSitDashboardProductCard. The card predicate
        // admits only accounts whose links are all cards, so this binder only sees such accounts.
        // A new nested adapter is set on each bind with the account id and IsSelected.
        args.ViewHolder.RecyclerView.SetAdapter(new FinSitCardAdapter(args.Context, args.Model.id, args.Model.linkedProducts.Cast<FinSitDashboardProductCard>().ToList(), IsCardClickable, IsSelected));
    }

    private void BindProjects(BindingArgs<FinSitDashboardProductAccount, FinSitProjectHolder> args)
    {
        BindProduct(args, OpenHistory);
        // Same pattern as BindCards: the project predicate ensures every linked product casts to
        // FinSitDashboardProductProject.
        args.ViewHolder.RecyclerView.SetAdapter(new FinSitProjectAdapter(args.Context, args.Model.linkedProducts.Cast<FinSitDashboardProductProject>().ToList()));
    }

    /// <summary>
    /// Action rows show only a name and a tap handler. Unlike product rows, they have no amount to
    /// hide.
    /// </summary>
    private void BindAction<T>(BindingArgs<T, FinSitActionHolder> args, Action pAction) where T : FinSitDashboardProduct
    {
        args.ViewHolder.Title.Text = args.Model.GetName();
        args.ViewHolder.Click = pAction;
    }

    private void OpenHistory(FinSitDashboardProduct product)
    {
        // Every history opened from this adapter uses DefaultMode.
        core2.smobile.Navigator.OpenFinSitHistory(product, DefaultMode);
    }

    private void OpenRedirect()
    {
        core2.smobile.Navigator.ReturnToSourceRoot(InvokationSource.sitfin_redirect);
    }

    /// <summary>
    /// Bound to NEW_LOAN rows, so tapping them has no effect.
    /// </summary>
    private void OnEmptyAction()
    {
    }

    private void OpenAddAccount(BankInfo[] bankInfos)
    {
        core2.smobile.Navigator.OpenFinSitAddAccount(bankInfos);
    }

    [Serializable]
    private sealed class ProductPredicates
    {
        public static readonly ProductPredicates Instance = new ProductPredicates();

        public static Func<FinSitDashboardProductSpeedInvest, bool> SpeedInvestPredicate;
        public static Func<FinSitDashboardProductSpeedInvest, bool> SpeedInvestBalancePredicate;
        public static Func<FinSitDashboardProductAccount, bool> ProductAccountPredicate;
        public static Func<FinSitDashboardProduct, bool> CardProductPredicate;
        public static Func<FinSitDashboardProductAccount, bool> ProductAccountAltPredicate;
        public static Func<FinSitDashboardProduct, bool> ProjectProductPredicate;
        public static Func<FinSitDashboardProductAccount, bool> ProductAccountThirdPredicate;
        public static Func<FinSitEndAction, bool> NewGoalPredicate;
        public static Func<FinSitEndAction, bool> NewLoanPredicate;
        public static Func<FinSitEndActionTPP, bool> AddAccountPredicate;
        public static Func<FinSitEndAction, bool> NewSpeedInvestPredicate;
        public static Func<FinSitDashboardProductAccount, bool> ProductAccountFourthPredicate;
        public static Func<FinSitDashboardProductAccount, bool> ProductAccountFifthPredicate;
        public static Func<FinSitDashboardProductAccount, bool> ProductAccountSixthPredicate;
        public static Action OpenSimulatorAction;

        public ProductPredicates()
        {
        }

        internal bool IsSpeedInvestWithoutBalance(FinSitDashboardProductSpeedInvest product)
        {
            // For example, null linkedProducts, IsSpeedInvest true and a null onGoingBalance give
            // true. With a balance present, IsSpeedInvestWithBalance holds instead, so exactly one
            // of the pair matches such a product.
            return (product.linkedProducts == null || product.linkedProducts.Length == 0) && product.IsSpeedInvest() && product.onGoingBalance == null;
        }

        internal bool IsSpeedInvestWithBalance(FinSitDashboardProductSpeedInvest product)
        {
            return (product.linkedProducts == null || product.linkedProducts.Length == 0) && product.IsSpeedInvest() && product.onGoingBalance != null;
        }

        internal bool IsCardAccount(FinSitDashboardProductAccount account)
        {
            // Compares the account id's type with 120 as it stands.
            return account.id.getType() == 120;
        }

        internal bool AllLinkedProductsAreCards(FinSitDashboardProductAccount account)
        {
            // Null or empty link lists give false, because All on an empty array would return true
            // and hand a link-less account a card row.
            return account.linkedProducts != null && !(account.linkedProducts.Length == 0) && account.linkedProducts.All(CardProductPredicate ?? (CardProductPredicate = Instance.IsCardProduct));
        }

        internal bool IsCardProduct(FinSitDashboardProduct product)
        {
            // Matches the exact runtime type, so a subclass of FinSitDashboardProductCard would
            // not count as a card.
            return product.GetType() == typeof(FinSitDashboardProductCard);
        }

        internal bool AllLinkedProductsAreProjects(FinSitDashboardProductAccount account)
        {
            return account.linkedProducts != null && !(account.linkedProducts.Length == 0) && account.linkedProducts.All(ProjectProductPredicate ?? (ProjectProductPredicate = Instance.IsProjectProduct));
        }

        internal bool IsProjectProduct(FinSitDashboardProduct product)
        {
            return product.GetType() == typeof(FinSitDashboardProductProject);
        }

        internal bool IsNewGoalAction(FinSitEndAction action)
        {
            return action.redirectionType == EndActionEnum.NEW_GOAL;
        }

        internal bool IsNewLoanAction(FinSitEndAction action)
        {
            return action.redirectionType == EndActionEnum.NEW_LOAN;
        }

        internal bool IsAddAccountAction(FinSitEndActionTPP action)
        {
            return action.redirectionType == EndActionEnum.ADD_ACCOUNT;
        }

        internal bool IsNewSpeedInvestAction(FinSitEndAction action)
        {
            return action.redirectionType == EndActionEnum.NEW_SPEEDINVEST;
        }

        internal bool IsAccountType148(FinSitDashboardProductAccount account)
        {
            return account.id.getType() == 148;
        }

        internal bool IsAccountType145(FinSitDashboardProductAccount account)
        {
            return account.id.getType() == 145;
        }

        internal bool AlwaysTrue(FinSitDashboardProductAccount account)
        {
            return true;
        }

        internal void OpenSpeedInvestSimulator()
        {
            // The simulator opens with sitfin_redirect as its source, no redirection target and a
            // null last argument.
            core2.smobile.Navigator.OpenSpeedInvestSimulator(new RedirectionState(InvokationSource.sitfin_redirect, RedirectionTarget.none, null));
        }
    }
}

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Extends the account holder with the nested RecyclerView that BindCards fills with a fresh
    /// card adapter on each bind.
    /// </summary>
    public class FinSitCardHolder : FinSitAccountHolder
    {
        public Android.Support.V7.Widget.RecyclerView RecyclerView;

        public FinSitCardHolder(View pView) : base(pView)
        {
            this.RecyclerView = pView.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.FinSitParent_RecyclerView);
        }
    }
}
