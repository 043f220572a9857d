/*
 * Two single-choice list adapters over AbstractItemSelectAdapter that read the clicked position
 * from the row's Tag, redraw the old and new rows, then store the new SelectedPosition, where -1
 * means none. The first reports its own list position and the clicked row to its callback and lets
 * titles wrap over several lines; the second moves the Selected flag itself before calling its
 * callback.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;
using System.Collections.Generic;

namespace lu.telvevel.snetmobile
{
    public class OoItemSelectListAdapter : AbstractItemSelectAdapter
    {
        private readonly Action<int, int> onItemClick;
        private readonly int listPosition;

        public OoItemSelectListAdapter(List<OoBaseSelectableElement> pList, Action<int, int> pClick, int pPosition) : base(pList)
        {
            listPosition = pPosition;
            onItemClick = pClick;
        }

        protected override void Click(object sender, EventArgs e)
        {
            int p = (int)(sender as View).Tag;
            onItemClick(listPosition, p);
            // SelectedPosition still holds the old row here: with row 2 selected, a click on 5
            // redraws 2 and 5 and then stores 5.
            if (SelectedPosition != -1)
            {
                NotifyItemChanged(SelectedPosition);
            }
            NotifyItemChanged(p);
            SelectedPosition = p;
        }

        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            // Runs first so that the multi-line setting after it is not overridden.
            base.OnBindViewHolder(holder, position);
            (holder as ItemViewHolder3).title.SetSingleLine(false);
        }
    }
    #region CUSTOM
    public class ItemSelectListPickerAdapter : AbstractItemSelectAdapter
    {
        private readonly Action onItemClick;

        public ItemSelectListPickerAdapter(List<OoBaseSelectableElement> pList, Action pClick) : base(pList)
        {
            onItemClick = pClick;
        }

        protected override void Click(object sender, EventArgs e)
        {
            int p = (int)(sender as View).Tag;
            if (SelectedPosition != -1)
            {
                list[SelectedPosition].Selected = false;
            }
            list[p].Selected = true;
            onItemClick();
            if (SelectedPosition != -1)
            {
                NotifyItemChanged(SelectedPosition);
            }
            NotifyItemChanged(p);
            SelectedPosition = p;
        }
    }
    #endregion
}
