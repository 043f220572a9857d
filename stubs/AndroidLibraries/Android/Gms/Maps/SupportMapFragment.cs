// Stand-in for Android.Gms.Maps.SupportMapFragment (Android host, not available here): a fragment showing a map; once its view exists, the map is handed to GetMapAsync's callbacks from the main loop.
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.Gms.Maps
{
    public class SupportMapFragment : Android.Support.V4.App.Fragment
    {
        readonly List<IOnMapReadyCallback> waiting = new List<IOnMapReadyCallback>();

        bool created;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            created = true;
            waiting.ForEach(Hand);
            waiting.Clear();
            return new Android.Widget.FrameLayout(inflater.Context);
        }

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            if (created)
                Hand(callback);
            else
                waiting.Add(callback);
        }

        static void Hand(IOnMapReadyCallback callback)
        {
            new Handler(Looper.MainLooper).Post(() => callback.OnMapReady(new GoogleMap()));
        }
    }
}
