/*
 * Drives a RecyclerView of mixed account rows. SetItems swaps the list, GetItemViewType maps each
 * item class to a number, OnCreateViewHolder inflates that layout and OnBindViewHolder fills it.
 * Amount and action row taps pass a number from the tapped item to ItemSelected. A graph row tap
 * toggles its frame and then scrolls to the last row. CardPagerAdapter2 is a simpler list that
 * marks one selected index with a divider and reports taps by position.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

internal class AccountListAdapter2 : RecyclerView.Adapter
{
    /// <summary>
    /// Gets Rank3 of a tapped AmountItem or Rank5 of a tapped ActionTextItem; when unset, those
    /// taps do nothing.
    /// </summary>
    public Action<int> ItemSelected { get; set; }

    private List<ListItem> Datas;
    /// <summary>
    /// Set only in OnAttachedToRecyclerView, and ScrollToEnd uses it, so the adapter must be
    /// attached before a graph row is tapped.
    /// </summary>
    private RecyclerView RecyclerView;
    private Amount[] DistinctAmounts;
    private readonly bool LongClickCopyEnabled;
    private readonly Action<Amount> SelectChartAmount;

    public override int ItemCount => Datas.Count;

    public override void OnAttachedToRecyclerView(RecyclerView recyclerView)
    {
        base.OnAttachedToRecyclerView(recyclerView);

        this.RecyclerView = recyclerView;
    }

    /// <summary>
    /// Replaces the whole list and redraws every row, as no narrower change notice is sent.
    /// </summary>
    public void SetItems(List<ListItem> datas)
    {
        this.Datas = datas;

        NotifyDataSetChanged();
    }

    /// <summary>
    /// These numbers are the cases OnCreateViewHolder switches on, so both must change together; a
    /// LabelItem gives 2 and gets the header year layout.
    /// </summary>
    public override int GetItemViewType(int position)
    {
        if (Datas[position] is AmountItem)
            return 0;
        if (Datas[position] is ActionTextItem)
            return 1;
        if (Datas[position] is LabelItem)
            return 2;
        if (Datas[position] is DetailItem)
            return 3;
        if (Datas[position] is EmptyItem)
            return 4;
        if (Datas[position] is AmountsItem)
            return 5;

        return -1;
    }

    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        switch (viewType)
        {
            case 0:
                return new TitleSubtitleIconHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_movement_item, parent, false));
            case 1:
                return new LabelledIconHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_movement_date_item, parent, false));
            case 2:
                return new RelativeRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_movement_header_year_item, parent, false));
            case 3:
                return new LayoutIconHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_movement_month_item, parent, false));
            case 4:
                return new EmptyViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_movement_loading_item, parent, false));
            case 5:
                // This handler is wired once per holder rather than on each bind, and it closes
                // over the holder itself, so it needs no position tag.
                var frameHolder = new FrameRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_movement_graph_item, parent, false));
                frameHolder.ItemView.Click += (sender, e) => PendingDatesClick(frameHolder);
                return frameHolder;
        }

        return null;
    }

    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        // The stored position lets the shared Click and GraphClick handlers find the bound item
        // from the sender view.
        holder.ItemView.Tag = position;
        switch (Datas[position])
        {
            case AmountItem amount:
                var amountHolder = (TitleSubtitleIconHolder)holder;
                amountHolder.TitleLabel.Text = amount.Title;
                // Shows the formatted amount when the item has one, else the plain subtitle.
                amountHolder.SubtitleLabel.Text = amount.Amount?.GetPretty() ?? amount.Subtitle;
                // Removing before adding keeps one handler on a recycled view instead of one per
                // past bind.
                holder.ItemView.Click -= Click;
                holder.ItemView.Click += Click;
                break;
            case ActionTextItem action:
                var actionHolder = (LabelledIconHolder)holder;
                actionHolder.TitleLabel.Text = action.Title;
                actionHolder.SubtitleLabel.Text = action.Address;
                holder.ItemView.Click -= GraphClick;
                holder.ItemView.Click += GraphClick;
                break;
            case LabelItem label:
                ((RelativeRowHolder)holder).Label.Text = label.Text;
                break;
            case DetailItem detail:
                ((LayoutIconHolder)holder).TitleLabel.Text = detail.Label;
                break;
            // EmptyItem rows have no case here and keep their inflated loading layout unchanged.
            case AmountsItem amounts:
                var frameHolder = (FrameRowHolder)holder;
                frameHolder.TitleLabel.Text = amounts.Title;
                frameHolder.ValueLabel.Text = amounts.Subtitle;
                break;
        }
    }

    /// <summary>
    /// Reads the position from the tag set at bind time and looks the item up in the current list.
    /// </summary>
    private void Click(object pSender, EventArgs pE)
    {
        int tTag = (int)((View)pSender).Tag;
        AmountItem tItem = Datas[tTag] as AmountItem;

        Action<int> tOnIndexDisplayed = ItemSelected;
        if (tOnIndexDisplayed == null)
            return;

        tOnIndexDisplayed(tItem.Rank3);
    }

    private void GraphClick(object pSender, EventArgs pE)
    {
        int tTag = (int)((View)pSender).Tag;
        ActionTextItem tItem = Datas[tTag] as ActionTextItem;

        Action<int> tOnIndexDisplayed = ItemSelected;
        if (tOnIndexDisplayed == null)
            return;

        tOnIndexDisplayed(tItem.Rank5);
    }

    /// <summary>
    /// Toggles the frame between Visible and Gone, then has DelayedExecution run ScrollToEnd with a
    /// value of 100.
    /// </summary>
    private void PendingDatesClick(RecyclerView.ViewHolder pViewHolder)
    {
        var vHolder = pViewHolder as FrameRowHolder;
        if (vHolder == null)
            return;

        vHolder.Frame.Visibility = vHolder.Frame.Visibility == ViewStates.Visible ? ViewStates.Gone : ViewStates.Visible;

        core2.smobile.ApiUrls.DelayedExecution(100, ScrollToEnd);
    }

    private void ScrollToEnd()
    {
        // Targets ItemCount - 1, so with eight rows it scrolls to position 7.
        RecyclerView.SmoothScrollToPosition(ItemCount - 1);
    }
}

internal class RelativeRowHolder : RecyclerView.ViewHolder
{
    public RelativeLayout Container;
    public TextView Label;

    public RelativeRowHolder(View pItemView) : base(pItemView)
    {
        Label = pItemView.FindViewById<TextView>(Resource.Id.textDate);
        Container = pItemView.FindViewById<RelativeLayout>(Resource.Id.mainLayout);
    }
}

internal sealed class CardPagerAdapter2 : RecyclerView.Adapter
{
    /// <summary>
    /// Only this position shows its divider; the rest get Invisible, which keeps their space so
    /// rows don't shift when it changes.
    /// </summary>
    public int selectedIndex;
    /// <summary>
    /// Gets the tapped position; the adapter leaves selectedIndex unchanged, so the caller sets it
    /// and refreshes.
    /// </summary>
    public Action<int> onIndexChanged;

    private readonly List<ListItem> Datas;
    private readonly Context Context;

    internal CardPagerAdapter2(Context pContext, List<ListItem> pDatas)
    {
        Datas = pDatas;
        Context = pContext;
    }

    public override int ItemCount => Datas.Count;
    public override int GetItemViewType(int position) => 1;

    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => new ImageRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_movement_graph_left_right_item, parent, false));

    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        var cardHolder = (ImageRowHolder)holder;
        holder.ItemView.Tag = position;
        cardHolder.Divider.Visibility = position == selectedIndex ? ViewStates.Visible : ViewStates.Invisible;
        holder.ItemView.Click -= ClickHandle;
        holder.ItemView.Click += ClickHandle;
    }

    private void ClickHandle(object pSender, EventArgs pE)
    {
        Action<int> tClick = onIndexChanged;
        if (tClick == null)
            return;

        tClick((int)((View)pSender).Tag);
    }
}
