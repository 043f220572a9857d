/*
 * Shows a list of loading, named and selectable rows. GetItemViewType picks a type from the item
 * class, OnCreateViewHolder inflates its layout and OnBindViewHolder fills it by that type.
 * Tapping a selectable row calls that item's own OnSelect callback with the item.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

internal sealed partial class MixedListAdapter : RecyclerView.Adapter
{
    private List<ListItem> Datas;

    internal MixedListAdapter(List<ListItem> pDatas)
    {
        Datas = pDatas;
    }

    public void SetItems(List<ListItem> datas)
    {
        Datas = datas;

        NotifyDataSetChanged();
    }

    public override int ItemCount => Datas.Count;

    /// <summary>
    /// Returns 0, 1 or 2, the cases OnCreateViewHolder and OnBindViewHolder switch on; an EmptyItem
    /// maps to 0.
    /// </summary>
    public override int GetItemViewType(int position)
    {
        if (Datas[position] is EmptyItem)
            return 0;
        if (Datas[position] is NamedItem)
            return 1;
        if (Datas[position] is SelectableItem)
            return 2;

        return -1;
    }

    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        switch (viewType)
        {
            case 0:
                return new EmptyViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_movement_loading_item, parent, false));
            case 1:
                return new BodyTextHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.list_body_text_item, parent, false));
            case 2:
                return new TitleIconHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.list_title_icon_item, parent, false));
        }

        return null;
    }

    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        // Branches on the holder's view type rather than the item; type 0 loading rows need no
        // binding.
        switch (holder.ItemViewType)
        {
            case 1:
                BindNamedItem(holder, position);
                break;
            case 2:
                BindSelectableItem(holder, position);
                break;
        }
    }

    private void BindNamedItem(RecyclerView.ViewHolder pHolder, int pPosition)
    {
        (pHolder as BodyTextHolder).BodyText.Text = (Datas[pPosition] as NamedItem).Name;
    }

    private void BindSelectableItem(RecyclerView.ViewHolder pHolder, int pPosition)
    {
        TitleIconHolder tHolder = pHolder as TitleIconHolder;
        tHolder.TitleText.Text = (Datas[pPosition] as SelectableItem).Name;
        // The position tag lets the shared SelectableClick handler find the item on tap.
        tHolder.ItemView.Tag = pPosition;
        tHolder.ItemView.Click += SelectableClick;
    }

    private void SelectableClick(object pSender, EventArgs pE)
    {
        // Looks the item up by the position stored at bind time; an item whose OnSelect is unset
        // ignores the tap.
        SelectableItem tItem = Datas[(int)((View)pSender).Tag] as SelectableItem;

        Action<SelectableItem> tOnSelect = tItem.OnSelect;
        if (tOnSelect == null)
            return;

        tOnSelect(tItem);
    }
}

/// <summary>
/// Holder for selectable rows; the adapter fills only the title, not the icon.
/// </summary>
internal class TitleIconHolder : RecyclerView.ViewHolder
{
    public TextView TitleText;
    public ImageView Icon;

    public TitleIconHolder(View itemView) : base(itemView)
    {
        TitleText = itemView.FindViewById<TextView>(Resource.Id.itemTitle);
        Icon = itemView.FindViewById<ImageView>(Resource.Id.itemIcon);
    }
}

internal class BodyTextHolder : RecyclerView.ViewHolder
{
    public TextView BodyText;

    public BodyTextHolder(View itemView) : base(itemView)
    {
        BodyText = itemView.FindViewById<TextView>(Resource.Id.bodyText);
    }

    /// <summary>
    /// Fills the text the same way BindNamedItem does, from the item's Name.
    /// </summary>
    public void SetBodyText(NamedItem pItem)
    {
        BodyText.Text = pItem.Name;
    }
}
