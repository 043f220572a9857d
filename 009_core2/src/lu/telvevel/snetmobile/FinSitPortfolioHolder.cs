/*
 * Portfolio row holder that adds nothing to FinSitAccountHolder.
 */
using Android.Views;

namespace lu.telvevel.snetmobile
{
    public class FinSitPortfolioHolder : FinSitAccountHolder
    {
     
        public FinSitPortfolioHolder(View pView) : base(pView)
        {
        }
    }
}
