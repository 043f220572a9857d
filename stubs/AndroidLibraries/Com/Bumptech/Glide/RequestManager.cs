// Stand-in for Com.Bumptech.Glide.RequestManager (Android host, not available here): starts image loads.
namespace Com.Bumptech.Glide
{
    public class RequestManager : Java.Lang.Object
    {
        public RequestBuilder Load(string model) => new RequestBuilder(model);

        /// <summary>
        /// Nothing is decoded in the stand-in, so a GIF load is a plain load.
        /// </summary>
        public RequestManager AsGif() => this;
    }
}
