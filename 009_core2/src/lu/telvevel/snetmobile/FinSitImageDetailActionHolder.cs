namespace lu.telvevel.snetmobile
{
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;

    /// <summary>
    /// An image action row that also has a description text. Its layout must contain a view with
    /// the description id.
    /// </summary>
    public class FinSitImageDetailActionHolder
        : FinSitImageActionHolder
    {

        public TextView Description;

        public FinSitImageDetailActionHolder(View pView)
            : base(pView)
        {
            Description = pView.FindViewById<TextView>(Resource.Id.description);                        
        }
    }
}
