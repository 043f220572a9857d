/*
 * Shows a list of mixed items in a RecyclerView, where the class of each item picks its view type
 * and, through that type, the method that binds it. GetItemViewType maps item classes to the
 * numbers 0 to 7, OnBindViewHolder maps those numbers to bind methods, and all types share one
 * title-and-subtitle row. Binding stores the row's position in its Tag, and the click handlers
 * read it back to find the item and run its callback. SetItems swaps the whole list and redraws
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

partial class ContractItemsAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
{
    private readonly Android.Content.Context _context;
    private List<ListItem> _items;
    private Action<core2.SPensionContractType> _contractTypeAction;

    public ContractItemsAdapter(Android.Content.Context pContext, List<ListItem> pItems)
    {
        _context = pContext;
        _items = pItems;
    }

    public override int ItemCount => _items.Count;

    bool IsTitleContent(int position) => _items[position] is EmptyItem;
    bool IsItemHeader(int position) => _items[position] is PairItem;
    bool IsContractTypeHeader(int position) => _items[position] is AccountItem;
    bool IsPeriodSection(int position) => _items[position] is AmountActionItem;
    bool IsBulletedText(int position) => _items[position] is SPensionSimulationModel;
    bool IsHeaderSubtitle(int position) => _items[position] is DateActionItem;
    bool IsText(int position) => _items[position] is FeedbackModel;
    bool IsPeriod(int position) => _items[position] is GenericItem<core2.SPensionContractType>;

    /// <summary>
    /// The first matching class decides the type: an AmountActionItem gives 3, for example, and an
    /// item of none of these classes gives -1, which OnBindViewHolder leaves unbound.
    /// </summary>
    public override int GetItemViewType(int position)
    {
        if (this.IsTitleContent(position))
        {
            return 0;
        }
        if (this.IsItemHeader(position))
        {
            return 1;
        }
        if (this.IsContractTypeHeader(position))
        {
            return 2;
        }
        if (this.IsPeriodSection(position))
        {
            return 3;
        }
        if (this.IsBulletedText(position))
        {
            return 4;
        }
        if (this.IsHeaderSubtitle(position))
        {
            return 5;
        }
        if (this.IsText(position))
        {
            return 6;
        }
        if (this.IsPeriod(position))
        {
            return 7;
        }
        return -1;
    }

    public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
    {
        // The type comes from the holder, which RecyclerView created for this position's view
        // type, so it agrees with GetItemViewType.
        int itemViewType = holder.ItemViewType;

        switch (itemViewType)
        {
            case 1:
                this.BindItemHeader(holder, position);
                return;
            case 2:
                this.BindItemContractTypeHeader(holder, position);
                return;
            // AmountActionItem (3) and SPensionSimulationModel (4) share one bind method, which
            // tells them apart by trying the amount cast first.
            case 3:
            case 4:
                this.BindItemPeriod(holder, position);
                return;
            case 5:
                this.BindItemPeriodSection(holder, position);
                return;
            case 6:
                this.BindItemBulletedText(holder, position);
                return;
            case 7:
                this.BindItemHeaderSubtitle(holder, position);
                return;
            // Types 0 and -1 are never bound, so their rows show the layout as it was inflated.
            default:
                return;
        }
    }

    /// <summary>
    /// Every row is a title with a subtitle; type 0 (an empty item) stays blank.
    /// </summary>
    public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
    {
        // Because one layout serves all view types, SetTexts can cast any holder to
        // SubtitleRowHolder.
        return new SubtitleRowHolder(Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_10, parent, false));
    }

    private static void SetTexts(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, string title, string subtitle)
    {
        SubtitleRowHolder row = (SubtitleRowHolder)holder;
        row.TitleLabel.Text = title;
        row.SubtitleLabel.Text = subtitle;
    }

    private void SetClick(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position, EventHandler handler)
    {
        // The position goes in the Tag because one handler is shared by many rows and receives
        // only the tapped view as sender.
        holder.ItemView.Tag = position;
        // Removing the handler first stops it from being attached twice when a holder is bound
        // again.
        holder.ItemView.Click -= handler;
        holder.ItemView.Click += handler;
    }

    private void BindItemHeader(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
    {
        PairItem item = (PairItem)_items[position];
        SetTexts(holder, item.Key, item.Value);
    }

    private void BindItemContractTypeHeader(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
    {
        AccountItem item = (AccountItem)_items[position];
        // An item with no account leaves the subtitle empty.
        SetTexts(holder, item.Name, item.Account?.accountAlias);
        SetClick(holder, position, ItemContractTypeHeader_Click);
    }

    private void BindItemPeriod(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
    {
        AmountActionItem amount = _items[position] as AmountActionItem;
        if (amount != null)
            SetTexts(holder, amount.Name, amount.Amount?.GetPretty());
        else
            SetTexts(holder, ((SPensionSimulationModel)_items[position]).Title, null);
        SetClick(holder, position, ItemContractTypeHeader_Click);
    }

    private void BindItemPeriodSection(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
    {
        DateActionItem item = (DateActionItem)_items[position];
        // The subtitle is the date in the current culture's short date format.
        SetTexts(holder, item.Name, item.Date.ToShortDateString());
        SetClick(holder, position, ItemContractTypeHeader_Click);
    }

    private void BindItemBulletedText(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
    {
        SetTexts(holder, ((FeedbackModel)_items[position]).Title, null);
        SetClick(holder, position, ItemGroupView_Click);
    }

    private void BindItemHeaderSubtitle(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
    {
        SetTexts(holder, ((GenericItem<core2.SPensionContractType>)_items[position]).Name, null);
        SetClick(holder, position, ItemPeriodView_Click);
    }

    internal void SetItems(List<ListItem> p)
    {
        // The list is held by reference, so later changes to it show after the next notify.
        _items = p;
        NotifyDataSetChanged();
    }

    private void ItemGroupView_Click(object sender, EventArgs e)
    {
        // The tapped row's Tag gives the index of its FeedbackModel; a null OnConfirm makes the
        // tap do nothing.
        var clickCallback = (_items[(int)(sender as Android.Views.View).Tag] as FeedbackModel).OnConfirm;
        if (clickCallback == null)
            return;
        clickCallback();
    }

    private void ItemPeriodView_Click(object sender, EventArgs e)
    {
        int targetIndex = (int)(sender as Android.Views.View).Tag;
        var targetElement = _items[targetIndex] as GenericItem<core2.SPensionContractType>;

        _items.FindAll(x => x is GenericItem<core2.SPensionContractType>).ToList();

        // The tapped item's value is passed to the contract type action, if one has been set.
        _contractTypeAction?.Invoke(targetElement.Value);
    }

    private void ItemContractTypeHeader_Click(object sender, EventArgs e)
    {
        // Rows of types 2, 3, 4 and 5 use this handler: it reads OnActivate from the tapped item
        // as an ActionListItem and runs it when it is set.
        var clickCallback = (_items[(int)(sender as Android.Views.View).Tag] as ActionListItem).OnActivate;
        if (clickCallback == null)
            return;
        clickCallback();
    }
}
