namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Holds title and subtitle views of a header row.
    /// </summary>
    public class ItemHeaderSubtitleVH : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Title;
        public Android.Widget.TextView Subtitle;

        public ItemHeaderSubtitleVH(Android.Views.View itemView) : base(itemView)
        {
            this.Title = itemView.FindViewById<Android.Widget.TextView>(2131298651);
            this.Subtitle = itemView.FindViewById<Android.Widget.TextView>(2131298650);
        }
    }

    /// <summary>
    /// Holds owner, IBAN and balance views of one account row.
    /// </summary>
    public class ItemAccountVH : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Owner;
        public Android.Widget.TextView Iban;
        public Android.Widget.TextView Balance;

        public ItemAccountVH(Android.Views.View itemView) : base(itemView)
        {
            this.Owner = itemView.FindViewById<Android.Widget.TextView>(2131297568);
            this.Iban = itemView.FindViewById<Android.Widget.TextView>(2131297190);
            this.Balance = itemView.FindViewById<Android.Widget.TextView>(2131296605);
        }
    }

    /// <summary>
    /// Holds title, content and right image views of a row.
    /// </summary>
    public class ItemTitleContentVH : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Title;
        public Android.Widget.TextView Content;
        public Android.Widget.ImageView RightImage;

        public ItemTitleContentVH(Android.Views.View itemView) : base(itemView)
        {
            this.Title = itemView.FindViewById<Android.Widget.TextView>(2131298672);
            this.Content = itemView.FindViewById<Android.Widget.TextView>(2131298671);
            this.RightImage = itemView.FindViewById<Android.Widget.ImageView>(2131297271);
        }
    }

    /// <summary>
    /// Holds a title and a right image of a row.
    /// </summary>
    public class ItemTextImageVH : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Widget.TextView Title;
        public Android.Widget.ImageView RightImage;

        public ItemTextImageVH(Android.Views.View itemView) : base(itemView)
        {
            this.Title = itemView.FindViewById<Android.Widget.TextView>(2131298776);
            this.RightImage = itemView.FindViewById<Android.Widget.ImageView>(2131297293);
        }
    }
}
