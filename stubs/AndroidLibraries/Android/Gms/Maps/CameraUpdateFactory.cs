// Stand-in for Android.Gms.Maps.CameraUpdateFactory (Android host, not available here): makes camera moves.
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLng(LatLng latLng) => new CameraUpdate(latLng);
    }
}
