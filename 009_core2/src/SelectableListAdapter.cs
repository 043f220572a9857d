using System;
using System.Collections.Generic;

internal class SelectableListAdapter<T> : Android.Support.V7.Widget.RecyclerView.Adapter, Android.Views.View.IOnClickListener
{
    private readonly Android.Content.Context _context;
    private List<GenericItem<T>> _items;
    private Action<int> _onItemClicked;

    public override int ItemCount => _items.Count;

    public void SetItems(List<GenericItem<T>> p)
    {
        _items = p;
        NotifyDataSetChanged();
    }


    public void OnClick(Android.Views.View v)
    {
        // The callback is copied once so the null check and the call see the same delegate.
        var action = _onItemClicked;
        if (action != null)
        {
            // Each item view's Tag must hold its position as a boxed int, or this cast throws.
            action((int)v.Tag);
        }
        // The whole list is redrawn after any click so the selection shown follows the new state.
        NotifyDataSetChanged();
    }

    public override long GetItemId(int position)
    {
        // Every item reports the same id, so stable ids cannot tell items apart.
        return 0;
    }

}
