// Stand-in for Android.Locations.Geocoder (Android host, not available here): turns addresses into places; there is no geocoding service here.
using Android.Content;

namespace Android.Locations
{
    public class Geocoder : Java.Lang.Object
    {
        public Geocoder(Context context)
        {
        }
    }
}
