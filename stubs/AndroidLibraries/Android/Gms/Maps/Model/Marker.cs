// Stand-in for Android.Gms.Maps.Model.Marker (Android host, not available here): a pin on the map; keeps its place and whether it was removed.
namespace Android.Gms.Maps.Model
{
    public sealed class Marker : Java.Lang.Object
    {
        internal Marker(LatLng position)
        {
            Position = position;
        }

        public LatLng Position { get; }

        public bool IsRemoved { get; private set; }

        public void Remove()
        {
            IsRemoved = true;
        }
    }
}
