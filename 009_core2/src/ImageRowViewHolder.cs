/// <summary>
/// View holder for a row of two images; it fetches the left and right image views once, by fixed
/// resource ids.
/// </summary>
internal class ImageRowViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
{
    public Android.Widget.ImageView LeftImage;
    public Android.Widget.ImageView RightImage;
    public ImageRowViewHolder(Android.Views.View iv) : base(iv)
    {

        LeftImage = iv.FindViewById<Android.Widget.ImageView>(2131297233);
        RightImage = iv.FindViewById<Android.Widget.ImageView>(2131297235);
    }
}
