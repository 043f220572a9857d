/*
 * Adapts a mixed list for a RecyclerView. SummaryRowItem entries become menu rows (type 0) and
 * EmptySummaryItem entries become separators (type 1). Binding a menu row stores its position in
 * the row's Tag. When the row is tapped, OnClick reads that position back and passes the item's
 * CreditCardAction to the callback given at construction.
 */
namespace lu.telvevel.snetmobile {
using System;
using Android.Runtime;
using Android.Views;

using Android.Widget;

using System.Collections.Generic;
public class CreditCardParamsAdapter : global::Android.Support.V7.Widget.RecyclerView.Adapter, global::Android.Views.View.IOnClickListener {
	
		List<ListItem> mItems;
		Action<core2.CreditCardsForParameterActionEnum> mScrollToCallback;

		internal CreditCardParamsAdapter(List<ListItem> items, Action<core2.CreditCardsForParameterActionEnum> scrollToCallback)
		{
			mItems = items;
			mScrollToCallback = scrollToCallback;
		}

		public override int ItemCount => mItems.Count;

    public override global::Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
		{
			switch (viewType)
			{
				case 0:
					return new CreditCardMenuViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.credit_card_params_item, parent, false));
				case 1:
					return new CreditCardMenuSeparatorViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.credit_card_params_separator_item, parent, false));
			}

			// Any other view type, including 2, gets no holder.
			return null;
		}

		bool IsMenuItem(int position) => mItems [position] is SummaryRowItem;

		bool IsSeparatorItem(int position) => mItems [position] is EmptySummaryItem;

		public override int GetItemViewType (int position)
		{
			// For example, a SummaryRowItem gives 0, an EmptySummaryItem gives 1, and any other
			// ListItem gives 2.
			return IsMenuItem(position)
				? 0
				: IsSeparatorItem(position)
					? 1
					: 2;
		}

    public override void OnBindViewHolder (global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
		{
			// Separator rows have no data to bind.
			if (holder.ItemViewType == 0)
          {
              BindMenuItem(holder, position);
          }
		}

    void BindMenuItem (global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
		{
			var castedHolder = holder as CreditCardMenuViewHolder;
			var item = mItems [position] as SummaryRowItem;

			// Holders are recycled, so the position is rewritten on each bind for OnClick to read
			// back.
			castedHolder.ItemView.Tag = position;
			castedHolder.Title.Text = item.Item;

			castedHolder.Icon.SetImageDrawable(global::Android.Support.V4.Content.ContextCompat.GetDrawable(castedHolder.Icon.Context, SImagesUtils.GetIdentifier (item.Image, castedHolder.Icon.Context)));
			castedHolder.Text.Text = item.Value;
			
			// The adapter itself is attached as the listener, once per row view.
			if (!castedHolder.ItemView.HasOnClickListeners)
          {
              castedHolder.ItemView.SetOnClickListener(this);
          }

			castedHolder.TopSeparator.Visibility = item.ShowSeparator ? ViewStates.Visible : ViewStates.Gone;

			// The bottom separator is always visible, 1 dp tall, aligned to the bottom, and inset
			// 10 dp on the left unless the item asks for full width.
			castedHolder.BottomSeparator.Visibility = ViewStates.Visible;
			RelativeLayout.LayoutParams bottomSeparatorParams = new RelativeLayout.LayoutParams (RelativeLayout.LayoutParams.MatchParent, DimensionConverter.DpToPx (1));
			bottomSeparatorParams.SetMargins (item.HasFullWidthSeparator ? 0 : DimensionConverter.DpToPx (10), 0, 0, 0);
			bottomSeparatorParams.AddRule (LayoutRules.AlignParentBottom);
			castedHolder.BottomSeparator.LayoutParameters = bottomSeparatorParams;

            // With no product ID the subtitle is hidden and the method stops.
            if (string.IsNullOrEmpty(item.ItemProductID))
              {
                  castedHolder.Subtitle.Visibility = ViewStates.Gone;
                  return;
              }
              else
              {
                  castedHolder.Subtitle.Visibility = ViewStates.Visible;
              }

			castedHolder.Subtitle.Text = item.ItemProductID;
		}

		internal void SetItems(List<ListItem> newData)
		{
			mItems = newData;
			NotifyDataSetChanged ();
		}

		public void OnClick(View v)
		{
			// Relies on the Tag set in BindMenuItem to find the tapped row.
			mScrollToCallback ((mItems [(int)v.Tag] as SummaryRowItem).CreditCardAction);
		}
	}
}
