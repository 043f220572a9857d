// Stand-in for Android.Gms.Maps.IOnMapReadyCallback (Android host, not available here): told when the map is ready.
using Android.Runtime;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }
}
