/*
 * Holders for pending account rows, and an adapter that shows one account's product cards at a
 * fixed size. Each bind fills name, number and logo, hides the amount, and arranges the status
 * labels by how many balances the card has. The card object rides on the row view, so a tap opens
 * its history for the adapter's account unless cards were made not clickable.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

namespace lu.telvevel.snetmobile
{
    public class FinSitPendingAccountHolder : AbstractFinSitAccountHolder
    {
        public TextView StatusMessage;

        public FinSitPendingAccountHolder(View pView) : base(pView)
        {
            StatusMessage = pView.FindViewById<TextView>(Resource.Id.accountStatusMessage);
        }
    }

    /// <summary>
    /// Extends the pending account row with a nested list for that account's cards.
    /// </summary>
    public class FinSitPendingCardHolder : FinSitPendingAccountHolder
    {
        public RecyclerView RecyclerView;

        public FinSitPendingCardHolder(View pView) : base(pView)
        {
            RecyclerView = pView.FindViewById<RecyclerView>(Resource.Id.accountCardsList);
        }
    }

    public class FinSitPendingCardAdapter : RecyclerView.Adapter
    {
        private readonly Context Context;
        private readonly List<FinSitDashboardProductCard> Datas;
        /// <summary>
        /// Passed to the history screen for every tapped card, so all cards here are treated as
        /// this one account's.
        /// </summary>
        private readonly ID AccountID;
        private readonly bool CardClickable;
        private int CardWidth;
        private int CardHeight;

        public FinSitPendingCardAdapter(Context pContext, ID pAccountID, List<FinSitDashboardProductCard> pDatas, bool pCardClickable = true)
        {
            Context = pContext;
            Datas = pDatas;
            AccountID = pAccountID;
            CardClickable = pCardClickable;
        }

        public override int ItemCount => Datas.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View tView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fin_sit_pending_card_item, parent, false);

            // The dp sizes are converted once, on the first holder created, and reused: 280 by 120
            // dp in pixels.
            if (CardWidth <= 0)
                CardWidth = DimensionConverter.DpToPx(280);
            if (CardHeight <= 0)
                CardHeight = DimensionConverter.DpToPx(120);

            tView.LayoutParameters.Width = CardWidth;
            tView.LayoutParameters.Height = CardHeight;

            return new PendingCardViewHolder(tView);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            FinSitDashboardProductCard tCard = Datas[position];
            var tHolder = holder as PendingCardViewHolder;
            if (tHolder == null)
                return;

            tHolder.ItemView.Tag = position;

            tHolder.TitleLabel.Text = tCard.GetName();
            tHolder.SubtitleLabel.Text = tCard.productNumberLabel;
            // Invisible keeps the amount's space, so its top margin set below still affects the
            // layout.
            tHolder.AmountLabel.Visibility = ViewStates.Invisible;
            ImageExtensions.SetImageURLWithPlaceholder(tHolder.Logo, tCard.imageContent.imageURL, true, false, ContextCompat.GetDrawable(Context, Resource.Drawable.card_placeholder));

            var tMarginParams = (ViewGroup.MarginLayoutParams)tHolder.AmountLabel.LayoutParameters;

            // Two or more balances give margin 0 and keep the three labels' space as Invisible;
            // null, none or one balance give margin 10 dp and remove status and detail as Gone.
            if (tCard.listOfBalances != null && tCard.listOfBalances.Length >= 2)
            {
                tMarginParams.TopMargin = DimensionConverter.DpToPx(0);
                tHolder.DateLabel.Visibility = tHolder.StatusLabel.Visibility = tHolder.DetailLabel.Visibility = ViewStates.Invisible;
            }
            else
            {
                tMarginParams.TopMargin = DimensionConverter.DpToPx(10);
                tHolder.DateLabel.Visibility = ViewStates.Invisible;
                tHolder.StatusLabel.Visibility = tHolder.DetailLabel.Visibility = ViewStates.Gone;
            }

            // Assigning the params back makes the view use the changed margin.
            tHolder.AmountLabel.LayoutParameters = tMarginParams;

            // OpenHistory reads the card back from this tag.
            ViewExtensions.SetTag(tHolder.ItemView, tCard);

            // CardClickable is set once per adapter, so a holder never reaches this branch
            // carrying a handler from the clickable path.
            if (!CardClickable)
            {
                tHolder.Card.Foreground = ContextCompat.GetDrawable(tHolder.Card.Context, Android.Resource.Color.Transparent);
                return;
            }

            tHolder.ItemView.Click -= OpenHistory;
            tHolder.ItemView.Click += OpenHistory;
        }

        private void OpenHistory(object pSender, EventArgs pE)
        {
            smobile.Navigator.OpenFinSitHistory((pSender as View).GetTag<FinSitDashboardProductCard>(), 1, AccountID);
        }
    }
}

internal sealed class PendingCardViewHolder : CardRowHolder
{
    public PendingCardViewHolder(Android.Views.View pView) : base(pView)
    {
    }
}
