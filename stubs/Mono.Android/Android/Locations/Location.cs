// Stand-in for Android.Locations.Location (Android host, not available here): a position fix.
namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
