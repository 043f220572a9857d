/*
 * A row view holder that exposes a title text view and passes itself to SetOnClickListener for the
 * whole row. Subclasses add further views.
 */
namespace lu.telvevel.snetmobile
{
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;

    public class FinSitActionHolder : BaseRecyclerViewHolder
    {
        public TextView Title;

        public FinSitActionHolder(View pView) : base(pView)
        {
            Title = pView.FindViewById<TextView>(Resource.Id.title);
            pView.SetOnClickListener(this);            
        }
    }
}
