/*
 * Shows a list of named items in a RecyclerView, with a check on each item whose IsRequired flag
 * is set. The adapter itself listens to the clicks of every row. The row's Tag carries its
 * position to OnClick, which passes it to the owner's callback and then redraws all rows so that
 * changed flags show.
 */
using System;
using System.Collections.Generic;

internal class SelectableListAdapter<T> : Android.Support.V7.Widget.RecyclerView.Adapter, Android.Views.View.IOnClickListener
{
    private readonly Android.Content.Context _context;
    private List<GenericItem<T>> _items;
    private Action<int> _onItemClicked;

    public SelectableListAdapter(Android.Content.Context pContext, Action<int> pOnItemClicked)
    {
        _context = pContext;
        _onItemClicked = pOnItemClicked;
        _items = new List<GenericItem<T>>();
    }

    public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
    {
        Android.Views.View view = Android.Views.LayoutInflater.From(_context).Inflate(Resource.Layout.selectable_list_row, parent, false);
        // One listener serves all rows; the position comes from the Tag set when the row is bound,
        // not from the holder.
        view.SetOnClickListener(this);
        return new RowHolder(view);
    }

    /// <summary>
    /// The row shows the item's name and a check on the chosen item; its Tag holds its position.
    /// </summary>
    public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
    {
        holder.ItemView.Tag = position;
        holder.ItemView.FindViewById<Android.Widget.TextView>(Resource.Id.selectable_item_label).Text = _items[position].Name;
        // Invisible keeps the check's space, so labels stay aligned whether or not they are
        // checked.
        holder.ItemView.FindViewById(Resource.Id.selectable_item_check).Visibility = _items[position].IsRequired ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
    }

    private sealed class RowHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public RowHolder(Android.Views.View itemView) : base(itemView)
        {
        }
    }
    public override int ItemCount => _items.Count;

    public void SetItems(List<GenericItem<T>> p)
    {
        _items = p;
        NotifyDataSetChanged();
    }


    public void OnClick(Android.Views.View v)
    {
        var action = _onItemClicked;
        if (action != null)
        {
            action((int)v.Tag);
        }
        // The redraw runs even when no callback was given.
        NotifyDataSetChanged();
    }

    public override long GetItemId(int position)
    {
        return 0;
    }

}
