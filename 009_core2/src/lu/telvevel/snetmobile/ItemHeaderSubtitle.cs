/*
 * Holds four RecyclerView view holders, and each looks up its child views once, when it is built,
 * so binding code can set them without searching the row again. Each field is whatever
 * FindViewById returns for its id, which is null if the inflated row has no view with that id.
 */
namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Holds the title and subtitle views of a header row.
    /// </summary>
    public class ItemHeaderSubtitleVH : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Title;
        public Android.Widget.TextView Subtitle;

        public ItemHeaderSubtitleVH(Android.Views.View itemView) : base(itemView)
        {
            this.Title = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.header_title);
            this.Subtitle = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.header_subtitle);
        }
    }

    /// <summary>
    /// Holds the owner, Iban and balance text views of an account row.
    /// </summary>
    public class ItemAccountVH : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Owner;
        public Android.Widget.TextView Iban;
        public Android.Widget.TextView Balance;

        public ItemAccountVH(Android.Views.View itemView) : base(itemView)
        {
            this.Owner = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.header_owner);
            this.Iban = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.header_iban);
            this.Balance = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.header_balance);
        }
    }

    /// <summary>
    /// Holds a title, a content text and an image at the right of a row.
    /// </summary>
    public class ItemTitleContentVH : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Title;
        public Android.Widget.TextView Content;
        public Android.Widget.ImageView RightImage;

        public ItemTitleContentVH(Android.Views.View itemView) : base(itemView)
        {
            this.Title = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.header_content_title);
            this.Content = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.header_content);
            this.RightImage = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.header_content_right_image);
        }
    }

    /// <summary>
    /// Holds a title and a right-hand image of a row.
    /// </summary>
    public class ItemTextImageVH : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Title;
        public Android.Widget.ImageView RightImage;

        public ItemTextImageVH(Android.Views.View itemView) : base(itemView)
        {
            this.Title = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.header_title_right_title);
            this.RightImage = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.header_title_right_image);
        }
    }
}
