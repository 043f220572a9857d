// Stand-in for Android.Gms.Maps.SupportMapFragment (Android host, not available here): a fragment showing a map; the map is handed out at once.
using Android.OS;
using Android.Views;

namespace Android.Gms.Maps
{
    public class SupportMapFragment : Android.Support.V4.App.Fragment
    {
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return new Android.Widget.FrameLayout(inflater.Context);
        }
    }
}
