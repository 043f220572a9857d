using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Adapter for dashboard products; the nested predicate class groups the filters that pick products
/// and end actions by type.
/// </summary>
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
        IsSelected = pSelected;
    }

    private void OpenRedirect()
    {
        core2.smobile.Navigator.ReturnToSourceRoot(InvokationSource.sitfin_redirect);
    }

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

        /// <summary>
        /// Static delegate slots, filled lazily from Instance at the point of use, as
        /// AllLinkedProductsAreCards does with CardProductPredicate.
        /// </summary>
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
            // Matches only standalone SpeedInvest products: those with any linked products are
            // excluded, and a null onGoingBalance is what separates this from
            // IsSpeedInvestWithBalance.
            return (product.linkedProducts == null || product.linkedProducts.Length == 0) && product.IsSpeedInvest() && product.onGoingBalance == null;
        }

        internal bool IsSpeedInvestWithBalance(FinSitDashboardProductSpeedInvest product)
        {
            return (product.linkedProducts == null || product.linkedProducts.Length == 0) && product.IsSpeedInvest() && product.onGoingBalance != null;
        }

        internal bool IsCardAccount(FinSitDashboardProductAccount account)
        {
            return account.id.getType() == 120;
        }

        internal bool AllLinkedProductsAreCards(FinSitDashboardProductAccount account)
        {
            // An empty or null linked list counts as false, not as vacuously "all cards". The card
            // predicate is cached on first use.
            return account.linkedProducts != null && !(account.linkedProducts.Length == 0) && account.linkedProducts.All(CardProductPredicate ?? (CardProductPredicate = Instance.IsCardProduct));
        }

        internal bool IsCardProduct(FinSitDashboardProduct product)
        {
            // Exact type comparison, so subclasses of FinSitDashboardProductCard do not match.
            return product.GetType() == typeof(FinSitDashboardProductCard);
        }

        internal bool AllLinkedProductsAreProjects(FinSitDashboardProductAccount account)
        {
            // Same rule as AllLinkedProductsAreCards: false on null or empty, with the project
            // predicate cached on first use.
            return account.linkedProducts != null && !(account.linkedProducts.Length == 0) && account.linkedProducts.All(ProjectProductPredicate ?? (ProjectProductPredicate = Instance.IsProjectProduct));
        }

        internal bool IsProjectProduct(FinSitDashboardProduct product)
        {
            // Exact type comparison, so subclasses of FinSitDashboardProductProject do not match.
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
            core2.smobile.Navigator.OpenSpeedInvestSimulator(new RedirectionState(InvokationSource.sitfin_redirect, RedirectionTarget.none, null));
        }
    }
}

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Card rows extend account rows with a nested RecyclerView for the linked items.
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
