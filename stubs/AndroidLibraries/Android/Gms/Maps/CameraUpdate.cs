// Stand-in for Android.Gms.Maps.CameraUpdate (Android host, not available here): where to move the map's camera.
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public sealed class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate(LatLng target)
        {
            Target = target;
        }

        public LatLng Target { get; }
    }
}
