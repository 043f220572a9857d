/*
 * Card detail row holder that reuses the account holder's field lookups unchanged.
 */
using System.Web;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;

namespace lu.telvevel.snetmobile
{
    public class FinSitProductsAliasCardDetailHolder: FinSitProductsAliasAccountHolder
    {

        public FinSitProductsAliasCardDetailHolder(View pView) : base(pView)
        {
        }

    }
}
