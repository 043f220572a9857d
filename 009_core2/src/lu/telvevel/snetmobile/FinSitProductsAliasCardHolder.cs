/*
 * Account row holder that also finds a nested RecyclerView for the account's list of cards.
 */
using System.Web;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;

namespace lu.telvevel.snetmobile
{
    public class FinSitProductsAliasCardHolder: FinSitProductsAliasAccountHolder
    {
        public RecyclerView RecyclerView;

        public FinSitProductsAliasCardHolder(View pView) : base(pView)
        {
            RecyclerView = pView.FindViewById<RecyclerView>(Resource.Id.finsit_account_alias_cards_list);
        }
    }
}
