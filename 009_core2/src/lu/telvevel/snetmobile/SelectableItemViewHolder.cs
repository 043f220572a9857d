/*
 * A RecyclerView view holder that finds a selectable row's image and text views once, when it is
 * built, for binding code to fill.
 */
namespace lu.telvevel.snetmobile
{
    public class SelectableItemViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Text;
        public Android.Widget.ImageView Image;

        public SelectableItemViewHolder(Android.Views.View itemView) : base(itemView)
        {
            this.Image = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.selectable_item_image);
            this.Text = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.selectable_item_text);
        }
    }

}
