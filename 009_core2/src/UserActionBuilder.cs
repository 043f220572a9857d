using System.Collections.Generic;
using core2;

/// <summary>
/// Turns the actions the server lists for a product into the screen's user actions; actions with
/// no screen to open here are not offered.
/// </summary>
internal static class UserActionBuilder
{
    public static List<UserAction> Build(FinSitDashboardProduct pProduct, ID pOrigin)
    {
        List<UserAction> actions = new List<UserAction>();
        foreach (FinSitUserActionsEnum action in pProduct.userActions ?? new FinSitUserActionsEnum[0])
        {
            System.Action redirect = GetRedirect(action, pProduct);
            if (redirect != null)
            {
                actions.Add(new UserAction(action.GetLabel(), action.GetImage(), redirect));
            }
        }
        return actions;
    }

    private static System.Action GetRedirect(FinSitUserActionsEnum pAction, FinSitDashboardProduct pProduct)
    {
        RedirectionState state = new RedirectionState(InvokationSource.sitfin_redirect, RedirectionTarget.none, null);
        switch (pAction)
        {
            case FinSitUserActionsEnum.CHANGE_ALIAS:
                if (pProduct is FinSitDashboardProductCard card)
                {
                    return () => smobile.Navigator.OpenFinSitCardAlias(card);
                }
                return () => smobile.Navigator.OpenFinSitAccountAlias(pProduct);
            case FinSitUserActionsEnum.REDIRECT_TRANSFERT:
                return () => smobile.Navigator.BuildPaymentChain(smobile.comcore.cache.GetAccountByID(pProduct.id), InvokationSource.sitfin_redirect).InvokeWithCallback(false, null);
            case FinSitUserActionsEnum.REDIRECT_RIB:
                return () => smobile.Navigator.OpenRibShortcut();
            case FinSitUserActionsEnum.REDIRECT_MIA:
                return () => smobile.Navigator.OpenMia();
            case FinSitUserActionsEnum.REDIRECT_INVEST:
                return () => smobile.Navigator.OpenSpeedInvest(pProduct.id);
            case FinSitUserActionsEnum.STANDING_ORDER:
                return () => smobile.Navigator.RedirectToStandingOrders(state);
            default:
                return null;
        }
    }
}
