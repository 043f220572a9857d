// Stand-in for Com.Bumptech.Glide.Request.RequestOptions (Android host, not available here): options of an image load, such as the placeholder.
namespace Com.Bumptech.Glide.Request
{
    public class RequestOptions : Java.Lang.Object
    {
        public int PlaceholderId { get; private set; }

        public RequestOptions Placeholder(int resourceId)
        {
            PlaceholderId = resourceId;
            return this;
        }
    }
}
