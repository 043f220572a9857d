/*
 * View holder for an alias account row. The constructor finds the name, IBAN, two images and the
 * divider in the row view, and SetIcon loads a remote image into the left image.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class FinSitProductsAliasAccountHolder : BaseRecyclerViewHolder
    {
        public TextView Title;
        public TextView Iban;
        public ImageView LeftImage;
        public ImageView RightImage;
        public View HorizontalLine;

        public FinSitProductsAliasAccountHolder(View pView) : base(pView)
        {
            Title = pView.FindViewById<TextView>(Resource.Id.finsit_account_alias_name_tx);
            Iban = pView.FindViewById<TextView>(Resource.Id.finsit_account_alias_iban_tx);
            LeftImage = pView.FindViewById<ImageView>(Resource.Id.finsit_account_alias_bank_img);
            RightImage = pView.FindViewById<ImageView>(Resource.Id.finsit_account_alias_edit_img);
            HorizontalLine = pView.FindViewById<View>(Resource.Id.finsit_alias_horizontal_line);
        }

        public void SetIcon(Context context, string imageUrl)
        {
            // The placeholder drawable is looked up from the given context on each call.
            ImageExtensions.SetImageURLWithPlaceholder(LeftImage, imageUrl, true, false, Android.Support.V4.Content.ContextCompat.GetDrawable(context, Resource.Drawable.logo_rentanor));
        }
    }
}
