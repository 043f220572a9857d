/*
 * Holds an HTML text helper for text views and the credit card list screen. SetHtmlText picks the
 * Html.FromHtml overload by platform version. The screen builds an expandable list in code, fills
 * it with the page's accounts when its view is managed, and opens the parameters page for the
 * tapped card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;

internal static class TextViewExtensions2
{
    #region Deprecated methods areas
    [Obsolete]
    public static void SetHtmlText(this TextView pTextView, String pText)
    {
        // Below Android N only the one-argument FromHtml exists; from N on, ModeLegacy asks for
        // the same legacy output as that call.
        pTextView.TextFormatted = (Build.VERSION.SdkInt < BuildVersionCodes.N) ? Html.FromHtml(pText) : Html.FromHtml(pText, FromHtmlOptions.ModeLegacy);
    }
    #endregion 
}

internal class CreditCardListScreen : SequentialPage<CreditCardAccountsPage>, ICreditCardView, IViewPresenter
{
    private ExpandableListView expandableList;
    private View headerView;
    

    internal override bool HasNavigationBar { get { return true; } }

    protected override void ManageData()
    {
        return;
    }

    /// <summary>
    /// The accounts, each with its cards; a card opens its parameters.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // The list is built in code and wrapped by PlainColumn rather than inflated from a layout.
        expandableList = new ExpandableListView(Context);
        expandableList.ChildClick += ChildClicked;
        ScreenView = PlainColumn.Build(Context, expandableList);
    }

    protected override void ManageView()
    {
        // A new adapter is made on every ManageView, so the list shows the page's accounts as they
        // are at that moment.
        expandableList.SetAdapter(new CreditCardExpandableAdapter(Activity, Page.CreditCardAccounts));
    }
	
	private void ChildClicked(object sender, ExpandableListView.ChildClickEventArgs e)
    {
        // The tapped card is found from the event's group and child positions, which follow the
        // adapter's account and card order.
        CreditCardInformation card = Page.CreditCardAccounts[e.GroupPosition].creditCards[e.ChildPosition];
        // All cards of all accounts are flattened in account order and passed to the parameters
        // page, together with the tapped card and the accounts.
        System.Collections.Generic.List<core2.CreditCardInformation> cards = Page.CreditCardAccounts.SelectMany(acc => acc.creditCards).ToList();
        new CreditCardParametersPage(new CreditCardActionsPage(), cards.ToArray(), card, Page.CreditCardAccounts).InvokeNavigation(false);
    }

    public void RePopulateCreditCardInformation(core2.CreditCardInformation pCardInformations)
    {
        
    }
}
