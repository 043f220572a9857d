// Stand-in for Android.Gms.Maps.GoogleMap (Android host, not available here): the map; keeps where the camera is and whether the my-location layer is on, a marker click raises MarkerClick.
using System;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public sealed class GoogleMap : Java.Lang.Object
    {
        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public bool MyLocationEnabled { get; set; }

        public LatLng CameraPosition { get; private set; }

        public void MoveCamera(CameraUpdate update)
        {
            CameraPosition = update.Target;
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public Marker Marker { get; }
        }
    }
}
