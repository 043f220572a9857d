// Stand-in for Android.Locations.Geocoder (Android host, not available here): turns addresses into places; there is no geocoding service here.

namespace Android.Locations
{
    public class Geocoder : Java.Lang.Object
    {
    }
}
