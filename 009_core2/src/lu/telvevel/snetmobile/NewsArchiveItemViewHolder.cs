/*
 * View holder for an archive row. It finds the action title text and the action loader once, when
 * the holder is built, so binding code can use them without searching the view again.
 */
using Android.Webkit;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class NewsArchiveItemViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView ActionTitle;
        public ActionView ActionLoader;  
        public NewsArchiveItemViewHolder(Android.Views.View pView) : base(pView)
        {
            ActionTitle = pView.FindViewById<Android.Widget.TextView>(Resource.Id.actionTitle);
            ActionLoader = pView.FindViewById<ActionView>(Resource.Id.actionLoader);
        }   
    }
}
