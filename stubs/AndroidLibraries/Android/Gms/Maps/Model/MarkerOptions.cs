// Stand-in for Android.Gms.Maps.Model.MarkerOptions (Android host, not available here): where a marker added to the map goes.
namespace Android.Gms.Maps.Model
{
    public sealed class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }

        public MarkerOptions SetPosition(LatLng position)
        {
            Position = position;
            return this;
        }
    }
}
