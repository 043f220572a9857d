/*
 * Base recycler adapter for lists of selectable elements. Each element is bound into an
 * ItemViewHolder3 with its label and a selection background, its position is stored in the row's
 * Tag, and the subclass's Click is attached unless the element is an OoSelectableElement that is
 * not clickable. SelectedPosition records the selected element met during binding.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using core2;

namespace lu.telvevel.snetmobile
{
    public abstract class AbstractItemSelectAdapter : RecyclerView.Adapter
    {
        protected readonly List<OoBaseSelectableElement> list;
        /// <summary>
        /// -1 until a Selected element is bound; then that element's position, or the last bound
        /// one if several are selected.
        /// </summary>
        protected int SelectedPosition = -1;

        protected AbstractItemSelectAdapter(List<OoBaseSelectableElement> pList)
        {
            list = pList;
        }

        protected abstract void Click(object sender, EventArgs e);

        public override int ItemCount => list.Count;

        public override int GetItemViewType(int position)
        {
            return 0;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The cast holds because OnCreateViewHolder only creates ItemViewHolder3 and
            // GetItemViewType is always 0.
            ItemViewHolder3 vh = holder as ItemViewHolder3;

            vh.title.Text = list[position].GetValueLabel();

            if (list[position].Selected)
            {
                SelectedPosition = position;
                vh.icon.SetBackgroundResource(Resource.Drawable.accountnew_background_list_pressed);
            }
            else
                vh.icon.SetBackgroundResource(Resource.Drawable.accountnew_background_list);
            // The position in Tag lets the subclass's Click find the tapped element.
            vh.ItemView.Tag = position;

            // Removed first so a recycled row never gets Click twice and an unclickable row is
            // left with no handler.
            vh.ItemView.Click -= Click;
            OoSelectableElement selectable = list[position] as OoSelectableElement;

            if (selectable != null && !selectable.Clickable)
            {
                // Unclickable rows are dimmed to 0.6; the reset to 1 below undoes this on recycled
                // rows.
                vh.ItemView.Alpha = 0.6f;
                return;
            }

            vh.ItemView.Alpha = 1f;
            vh.ItemView.Click += Click;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new ItemViewHolder3(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.list_item_bancontact, parent, false));
        }
    }
}
