// Stand-in for Com.Bumptech.Glide.RequestManager (Android library, not available here): starts image loads.
namespace Com.Bumptech.Glide
{
    public class RequestManager : Java.Lang.Object
    {
        public RequestBuilder Load(string model) => new RequestBuilder(model);
    }
}
