// Stand-in for Android.Locations.LocationManager (Android host, not available here): the location providers; none is enabled here.
namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public bool IsProviderEnabled(string provider) => false;
    }
}
