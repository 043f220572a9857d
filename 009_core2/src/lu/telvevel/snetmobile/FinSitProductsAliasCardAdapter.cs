/*
 * RecyclerView adapter over a list of dashboard product cards. Each row gets a
 * FinSitProductsAliasCardDetailHolder showing the image, name and number. Tapping the row's right
 * image opens the card alias screen for that row's card, which travels with the view as a tag
 * rather than through the position.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class FinSitProductsAliasCardAdapter: RecyclerView.Adapter
    {
        private readonly Context context;
        private List<core2.FinSitDashboardProductCard> cards;
        public FinSitProductsAliasCardAdapter(Context pContext, List<core2.FinSitDashboardProductCard> pDatas)
        {
            context = pContext;
            // Only the reference to the list is kept, so ItemCount reflects its current size.
            cards = pDatas;
            return;
        }

        public override int ItemCount
        {
            get
            {
                return cards.Count;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new FinSitProductsAliasCardDetailHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_finsit_account_alias_card_detail, parent, false));
        }
        
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            core2.FinSitDashboardProductCard card = cards[position];
            FinSitProductsAliasCardDetailHolder detailHolder = holder as FinSitProductsAliasCardDetailHolder;
            if (detailHolder == null)
            {
                return;
            }
            // The tag is rewritten on every bind, so a recycled holder always points at its
            // current card.
            detailHolder.RightImage.SetTag<core2.FinSitDashboardProductCard>(card);
            ImageExtensions.SetImageURLWithPlaceholder(detailHolder.LeftImage, card.imageContent.imageURL, true, false, Android.Support.V4.Content.ContextCompat.GetDrawable(context, Resource.Drawable.ic_bank));
            detailHolder.Title.Text = card.GetName();
            detailHolder.Iban.Text = card.productNumberLabel;
            // Removing before adding keeps exactly one subscription per view, so a holder bound
            // three times still opens the screen once per tap.
            detailHolder.RightImage.Click -= new EventHandler(this.OnEditClicked);
            detailHolder.RightImage.Click += new EventHandler(this.OnEditClicked);
            return;
        }

        private void OnEditClicked(object sender, EventArgs e)
        {
            core2.smobile.Navigator.OpenFinSitCardAlias((sender as View).GetTag<core2.FinSitDashboardProductCard>());
            return;
        }

    }
}
