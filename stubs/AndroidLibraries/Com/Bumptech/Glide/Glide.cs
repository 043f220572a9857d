// Stand-in for Com.Bumptech.Glide.Glide (Android host, not available here): entry point of the image loader.
using Android.Content;

namespace Com.Bumptech.Glide
{
    public class Glide : Java.Lang.Object
    {
        public static RequestManager With(Context context) => new RequestManager();
    }
}
