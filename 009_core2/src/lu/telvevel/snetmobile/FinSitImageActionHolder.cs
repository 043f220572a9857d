namespace lu.telvevel.snetmobile
{
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;
    using core2;

    public class FinSitImageActionHolder: FinSitActionHolder
    {
        public ImageView Image;

        public FinSitImageActionHolder(View pView)
            : base(pView)
        {
            Image = pView.FindViewById<ImageView>(Resource.Id.icon);            
        }

        /// <summary>
        /// With null content the method returns early and leaves the old icon in place, so a
        /// recycled row can keep the icon from its previous item.
        /// </summary>
        public void SetIcon(ImageContent imageContent)
        {
            if (imageContent == null)
                return;

            ImageViewExtensions.SetImageContent(Image, imageContent, null);

        }
    }
}
