// Stand-in for Com.Bumptech.Glide.RequestBuilder (Android host, not available here): one image load; nothing is fetched here, so the target shows the placeholder.
using Android.Widget;

namespace Com.Bumptech.Glide
{
    public class RequestBuilder : Java.Lang.Object
    {
        Request.RequestOptions options;

        internal RequestBuilder(string model)
        {
            Model = model;
        }

        public string Model { get; }

        public RequestBuilder Apply(Request.RequestOptions options)
        {
            this.options = options;
            return this;
        }

        public void Into(ImageView view)
        {
            if (options != null && options.PlaceholderId != 0)
                view.SetImageResource(options.PlaceholderId);
        }
    }
}
