/*
 * Adds a shimmer layout and an update-date label to the FinSit account holder, looked up from the
 * same row view after the base lookups.
 */
using Android.Content;
using Android.Views;
using Android.Graphics;
using Facebook.Shimmer;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class FinSitTPPHolder : FinSitAccountHolder
    {
        public ShimmerFrameLayout Shimmer;
        public TextView UpdateDate;
        public FinSitTPPHolder(View pView) : base(pView)
        {
            Shimmer = pView.FindViewById<ShimmerFrameLayout>(Resource.Id.finsit_shimmer);
            UpdateDate = pView.FindViewById<TextView>(Resource.Id.finsit_update_date);
        }
    }
}
