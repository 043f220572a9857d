/*
 * Holders for the rows of the summary list. Each holder looks up its child views by id once, when
 * it is made, so binding sets text through the fields. The row kinds are a nested list, a title, a
 * title with a value, an empty spacer, and a heading with a large and a normal title. A field is
 * null when the layout lacks its id.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class OoSelectItemListViewHolder : RecyclerView.ViewHolder
    {
        public RecyclerView recycler;

        public OoSelectItemListViewHolder(View itemView) : base(itemView)
        {
            // Only the reference is taken; no adapter or layout manager is set here.
            recycler = itemView.FindViewById<RecyclerView>(Resource.Id.summary_recycler);
        }
    }

    public class OoSummaryTitleViewHolder : RecyclerView.ViewHolder
    {
        public TextView Title;

        public OoSummaryTitleViewHolder(View itemView) : base(itemView)
        {
            Title = itemView.FindViewById<TextView>(Resource.Id.titleTextView);
        }
    }

    public class OoSummaryEditViewHolder : RecyclerView.ViewHolder
    {
        public TextView Title;
        public TextView Value;

        public OoSummaryEditViewHolder(View itemView) : base(itemView)
        {
            Title = itemView.FindViewById<TextView>(Resource.Id.titleTextView);
            Value = itemView.FindViewById<TextView>(Resource.Id.summary_value);
        }
    }

    public class OoSummarySpaceViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Spacer rows have no child views to look up.
        /// </summary>
        public OoSummarySpaceViewHolder(View itemView) : base(itemView)
        {
        }
    }

    public class OoSummaryHeadingViewHolder : RecyclerView.ViewHolder
    {
        public TextView BigTitle;
        public TextView Title;

        public OoSummaryHeadingViewHolder(View itemView) : base(itemView)
        {
            Title = itemView.FindViewById<TextView>(Resource.Id.titleTextView);
            // Both titles are looked up separately; either may be null.
            BigTitle = itemView.FindViewById<TextView>(Resource.Id.bigTitleTextView);
        }
    }
}
