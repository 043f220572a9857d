/*
 * RecyclerView view holder that forwards clicks to an optional Click action.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class BaseRecyclerViewHolder: Android.Support.V7.Widget.RecyclerView.ViewHolder, View.IOnClickListener
    {
        private Action click;
        public Action Click
        {
            get
            {
                return click;
            }
            set
            {
                click = value;
                return;
            }
        }
        public BaseRecyclerViewHolder(View pView) : base(pView)
        {
        }

        public void OnClick(View v)
        {
            // Reading Click into a local makes the null check and the call use the same delegate;
            // with none set, a click does nothing.
            Action handler = Click;
            if (handler != null)
            {
                handler();
            }
            return;
        }

    }
}
