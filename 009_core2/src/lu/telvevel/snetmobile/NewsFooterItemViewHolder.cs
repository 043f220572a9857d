using Android.Support.V7.Widget;

namespace lu.telvevel.snetmobile {
    /// <summary>
    /// NewsFooterItemViewHolder.
    /// </summary>
    public class NewsFooterItemViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder {
        /// <summary>
        /// NewsFooterItemViewHolder.
        /// </summary>
        /// <param name="pView">VIew.</param>
        public NewsFooterItemViewHolder(Android.Views.View pView) : base(pView) {
        }
    }
}
