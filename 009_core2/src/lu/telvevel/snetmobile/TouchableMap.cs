/*
 * Wraps the map fragment's view in a TouchInterceptLayout so that touches on the map can be
 * switched off. OnCreateView returns the wrapper to the host, while View still returns the inner
 * map view. Setting MapInteractionEnabled to false stops touches from reaching the map. Because it
 * reads touchLayout, MapInteractionEnabled must not be used before OnCreateView has run.
 */
using Android.Widget;
using Android.Gms.Maps;
using Android.Support.V4.App;
using Android.Views;
using Android.OS;
using Android.Runtime;
using Android.Content;
using Android.Util;

namespace lu.telvevel.snetmobile
{
    public class TouchableMap : SupportMapFragment
    {
        private View mapView;

        internal TouchInterceptLayout touchLayout;

        public override View View
        {
            get
            {
                return this.mapView;
            }
        }

        public bool MapInteractionEnabled
        {
            get
            {
                return this.touchLayout.InterceptTouches;
            }
            set
            {
                this.touchLayout.InterceptTouches = value;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup parent, Bundle savedInstanceState)
        {
            this.mapView = base.OnCreateView(inflater, parent, savedInstanceState);
            this.touchLayout = new TouchInterceptLayout(smobile.CurrentActivity);
            this.touchLayout.AddView(this.mapView);
            return this.touchLayout;
        }
    }
}
