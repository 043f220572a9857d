// Stand-in for Android.Gms.Maps.GoogleMap (Android host, not available here): the map; keeps where the camera is, whether the my-location layer is on and its markers, a marker click raises MarkerClick.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public sealed class GoogleMap : Java.Lang.Object
    {
        readonly List<Marker> markers = new List<Marker>();

        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        /// <summary>
        /// The markers on the map, in the order they were added.
        /// </summary>
        public IReadOnlyList<Marker> Markers => markers;

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(options.Position);
            markers.Add(marker);
            return marker;
        }

        public void Clear()
        {
            markers.Clear();
        }

        /// <summary>
        /// The user taps the marker.
        /// </summary>
        public void PerformMarkerClick(Marker marker)
        {
            MarkerClick?.Invoke(this, new MarkerClickEventArgs(marker));
        }

        public bool MyLocationEnabled { get; set; }

        public LatLng CameraPosition { get; private set; }

        public void MoveCamera(CameraUpdate update)
        {
            CameraPosition = update.Target;
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(Marker marker)
            {
                Marker = marker;
            }

            public Marker Marker { get; }
        }
    }
}
