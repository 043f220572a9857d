/*
 * Renders each product card as a fixed-size tile with its name, number, logo and up to two
 * balances. Binding picks which labels show from the number of balances and the account type. In
 * discrete mode the amounts are hidden behind a badge whose click tries to reveal them for two
 * seconds. A click on a clickable tile opens the card's history with the account id given at
 * construction, and the handler finds the card through the item view's tag.
 */
namespace lu.telvevel.snetmobile
{
    using System.Collections.Generic;
    using Android.Content;
    using Android.Support.V4.Content;
    using Android.Support.V7.Widget;
    using Android.Views;
    using core2;

    public class FinSitCardAdapter : RecyclerView.Adapter
    {

        readonly Context context;
        private List<FinSitDashboardProductCard> mDatas;
        /// <summary>
        /// The width and height are computed lazily on the first view creation and then reused for
        /// every later tile.
        /// </summary>
        private int mGalleryItemWidth;
        private int mGalleryItemHeight;
        private ID mAccountID;
        private bool mIsDiscrete;
        private bool cardClickable;

        public string ShowBtn
        {
            get { return TranslationExtensions.Translate(StringTable.GetString(126905), Dict.Main); }
        }

        public FinSitCardAdapter(Context pContext, ID pAccountID, List<FinSitDashboardProductCard> pDatas, bool pCardClickable = true, bool pIsDiscrete = false)
        {
            context = pContext;
            mAccountID = pAccountID;
            mDatas = pDatas;
            cardClickable = pCardClickable;
            mIsDiscrete = pIsDiscrete;
        }

        public override int ItemCount
        {
            get
            {
                return mDatas.Count;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fragment_dashboard_product, parent, false);
            // Tiles are 280 by 120 dp, converted to pixels once.
            if (mGalleryItemWidth <= 0)
            {
                mGalleryItemWidth = DimensionConverter.DpToPx(280);
            }
            if (mGalleryItemHeight <= 0)
            {
                mGalleryItemHeight = DimensionConverter.DpToPx(120);
            }
            view.LayoutParameters.Width = mGalleryItemWidth;
            view.LayoutParameters.Height = mGalleryItemHeight;
            return new CardRowHolder(view);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            FinSitDashboardProductCard c = mDatas[position];
            var holder1 = holder as CardRowHolder;
            if (holder1 == null)
                return;

            holder1.ItemView.Tag = position;
            holder1.TitleLabel.Text = c.GetName();
            holder1.SubtitleLabel.Text = c.productNumberLabel;

            // These margin params are edited below and assigned back to AmountLabel so the new top
            // margin takes effect.
            ViewGroup.MarginLayoutParams layoutParams = (ViewGroup.MarginLayoutParams)holder1.AmountLabel.LayoutParameters;

            // The first balance is shown unless the card's id type is
            // ID.TYPE_ACCOUNT_DEPOT_TITRES. Without balances, or for that type, the amount and
            // date labels are removed from the layout.
            if (c.listOfBalances != null && c.id.getType() != ID.TYPE_ACCOUNT_DEPOT_TITRES) //définir le solde affiché
            {
                holder1.AmountLabel.Visibility = ViewStates.Visible;
                holder1.AmountLabel.BindAmount(context, c.listOfBalances[0].amount, string.Empty);
            }
            else
            {
                holder1.AmountLabel.Visibility = ViewStates.Gone;
                holder1.DateLabel.Visibility = ViewStates.Gone;
            }

            //Display icon
            ImageExtensions.SetImageURLWithPlaceholder(holder1.Logo, c.imageContent.imageURL, true, false, ContextCompat.GetDrawable(context, Resource.Drawable.home_block_icon_default));

            // With two or more balances, the date and detail labels each get a closing month and
            // year wrapped in two table strings, and the status label gets the second amount. The
            // amount then sits flush at 0 dp; otherwise it gets a 10 dp top margin and the extra
            // labels are cleared and hidden.
            if (c.listOfBalances != null && c.listOfBalances.Length >= 2)  //définir le solde supplémentaire
            {
                holder1.DateLabel.Text = StringTable.GetString(126866) + DateTimeExtensions.ToNumericMonthYear(c.listOfBalances[0].closingDate) + StringTable.GetString(126864);
                holder1.DetailLabel.Text = StringTable.GetString(126866) + DateTimeExtensions.ToNumericMonthYear(c.listOfBalances[1].closingDate) + StringTable.GetString(126864);
                holder1.StatusLabel.Text = c.listOfBalances[1].amount.GetPretty();
                layoutParams.TopMargin = DimensionConverter.DpToPx(0);
                holder1.DetailLabel.Visibility = holder1.StatusLabel.Visibility = ViewStates.Visible;

            }
            else //Sinon cachez
            {
                layoutParams.TopMargin = DimensionConverter.DpToPx(10);
                holder1.DateLabel.Text = string.Empty;
                holder1.DetailLabel.Text = holder1.StatusLabel.Text = string.Empty;
                holder1.DetailLabel.Visibility = holder1.StatusLabel.Visibility = ViewStates.Gone;
            }
            holder1.AmountLabel.LayoutParameters = layoutParams;


            holder1.ItemView.SetTag(c);
            if (cardClickable)
            {
                // Removing before adding keeps exactly one handler on a recycled holder.
                holder1.ItemView.Click -= ItemViewClick; //defensive programming
                holder1.ItemView.Click += ItemViewClick;
            }
            else
            {
                // A non-clickable card gets a transparent foreground instead of a click handler.
                holder1.Card.Foreground = ContextCompat.GetDrawable(holder1.Card.Context, Android.Resource.Color.Transparent);
            }

            // Invisible keeps each label's space, so the tile does not reflow when the values are
            // revealed. The badge carries its holder in its tag so the click handler can find the
            // labels.
            if (mIsDiscrete)
            {
                holder1.AmountLabel.Visibility = ViewStates.Invisible;
                holder1.DetailLabel.Visibility = ViewStates.Invisible;
                holder1.DateLabel.Visibility = ViewStates.Invisible;
                holder1.StatusLabel.Visibility = ViewStates.Invisible;
                holder1.BadgeLabel.Text = ShowBtn;
                holder1.BadgeLabel.Visibility = ViewStates.Visible;
                holder1.BadgeLabel.Click -= ValueIndicatorClick;
                holder1.BadgeLabel.Click += ValueIndicatorClick;
                holder1.BadgeLabel.SetTag(holder1);
            }
            else
            {
                holder1.BadgeLabel.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Reveals the holder's values and schedules them to be hidden again 2000 ms later.
        /// </summary>
        void ValueIndicatorClick(object sender, System.EventArgs e)
        {

            var holder = (sender as View).GetTag<CardRowHolder>();
            ShowValue(holder, true);

            core2.smobile.ApiUrls.DelayedExecution(2000, () => ShowValue(holder, false));

        }

        private void ShowValue(CardRowHolder pholder, bool pShowValue)
        {
            // Visibility changes only when debug mode is on; otherwise the call has no effect.
            if (core2.smobile.configStore.IsDebugMode)
            {

                pholder.AmountLabel.Visibility = pShowValue ? ViewStates.Visible : ViewStates.Invisible;
                pholder.StatusLabel.Visibility = pShowValue ? ViewStates.Visible : ViewStates.Invisible;
                pholder.DetailLabel.Visibility = pShowValue ? ViewStates.Visible : ViewStates.Invisible;
                pholder.DateLabel.Visibility = pShowValue ? ViewStates.Visible : ViewStates.Invisible;

                // The badge always takes the opposite state to the values.
                pholder.BadgeLabel.Visibility = pShowValue ? ViewStates.Invisible : ViewStates.Visible;
            }
        }

        void ItemViewClick(object sender, System.EventArgs e)
        {
            FinSitDashboardProductCard c = (sender as View).GetTag<FinSitDashboardProductCard>();
            core2.smobile.Navigator.OpenFinSitHistory(c, 1, mAccountID);
        }
    }
}
