/*
 * View holder for a header row; it keeps only the row view and finds no child views.
 */
using Android.Webkit;
using Android.Widget;

namespace lu.telvevel.snetmobile
{ 
    public class NewsHeaderItemViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public NewsHeaderItemViewHolder(Android.Views.View pView) : base(pView)
        {
            
        }   
    }
}
