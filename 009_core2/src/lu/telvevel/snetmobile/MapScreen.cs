/*
 * Shows branches both as a list in a search panel and on a Google map hosted in a child
 * TouchableMap fragment. PrepareView builds the list adapter from the presenter's branches and
 * requests the map asynchronously. OnMapReady then stores the map, so every method that touches
 * map must run after that callback. Marker clicks and map touches are switched on only while this
 * screen is on top of the navigator. Search state moves through SearchButtonWasPressed,
 * BlockSearchMode and UnblockSearchMode, and the branch-detail helpers do nothing when no detail
 * fragment is attached.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using CameraUpdateFactory = Android.Gms.Maps.CameraUpdateFactory;
using core2;
using DialogInterface = Android.Content.IDialogInterface;
using Exception = System.Exception;
using FormsScrollView = Android.Widget.ScrollView;
using Geocoder = Android.Locations.Geocoder;
using HorizontalScrollView = Android.Widget.HorizontalScrollView;
using LinearLayout = Android.Widget.LinearLayout;
using Location = Android.Locations.Location;
using Looper = Android.OS.Looper;
using Marker = Android.Gms.Maps.Model.Marker;
using Point = Android.Graphics.Point;
using Regex = System.Text.RegularExpressions.Regex;
using SupportFragment = Android.Support.V4.App.Fragment;
using Timeout = System.Threading.Timeout;

using Activity = Android.App.Activity;

using Bundle = Android.OS.Bundle;
using LayoutInflater = Android.Views.LayoutInflater;
using View = Android.Views.View;
using ViewGroup = Android.Views.ViewGroup;

namespace lu.telvevel.snetmobile
{
    #region MapScreen
    internal sealed partial class MapScreen : SequentialPage<LocationPresenter>, BranchModel, IViewPresenter, SearchCoordinator.SearchCallbacks, ISearchToggle
    {
        #region Properties
        internal override bool HasNavigationBar { get { return true; } }

        private const int PanelAnimationDuration = 400;
        private const float DefaultZoom = 14f;
        private bool hasLocationFix;
        private int panelOffset;
        private int headerHeight;
        private Geocoder geocoder;
        private Location currentLocation;
        private LocationManager locationManager;
        private readonly LatLng defaultPosition = new LatLng(49.611621, 6.1319346);
        private Marker searchMarker;
        private Coord currentCoord;
        private LinearLayout searchPanel;
        private ListView branchListView;
        private BranchSpinnerAdapter branchAdapter;
        private MapReadyCallback mapReadyCallback;

        private GoogleMap map;
        private View footerView;
        private LayoutInflater inflater;
        private ViewGroup container;
		private int selectedIndex = -1;
		private int maxResults = 20;
		private DateTime lastUpdate = DateTime.MinValue;
        private bool isFooterShown;
        private IMenuItem searchIcon;

        private SearchCoordinator searchCoordinator;
        private BranchDetailFragment branchDetail;
        public Location CurrentLocation
        {
            get { return currentLocation; }
            private set { currentLocation = value; }
        }
        private bool IsLocationProviderEnabled()
        {
            // False when no location manager is set; otherwise true if either of the two providers
            // named in the string table is enabled.
            return ((locationManager != null) && ((locationManager.IsProviderEnabled(StringTable.GetString(95328))) || (locationManager.IsProviderEnabled(StringTable.GetString(95332)))));
        }
        #endregion
        protected override void ManageData() { }
        /// <summary>
        /// The branch list sits in the search panel; the map is a child fragment, and its fields
        /// are taken once the map is ready.
        /// </summary>
        protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
        {
            ScreenView = inflater.Inflate(Resource.Layout.map_screen, container, false);
            searchPanel = ScreenView.FindViewById<LinearLayout>(Resource.Id.map_search_panel);
            branchListView = ScreenView.FindViewById<ListView>(Resource.Id.map_branch_list);
            // Page.Branches may be null, and then the adapter is given a null array.
            branchListView.Adapter = branchAdapter = new BranchSpinnerAdapter(Activity, Page.Branches?.ToArray());
            searchCoordinator = new SearchCoordinator(this);
            touchWrapper = new TouchableMap();
            ChildFragmentManager.BeginTransaction().Add(Resource.Id.map_container, touchWrapper).Commit();
            // The callback is kept in a field and fires OnMapReady once the map object exists.
            touchWrapper.GetMapAsync(mapReadyCallback = new MapReadyCallback(OnMapReady));
        }
        private void OnMapReady(GoogleMap googleMap)
        {
            map = googleMap;
            EnableMapInteraction();
        }
        public void SetSearchIconVisible(bool visible)
        {
            // No-op until SearchIcon has been set.
            if (SearchIcon != null)
                SearchIcon.SetVisible(visible);
        }
        private void ResetFilterText()
        {
            branchAdapter.FilterText = TranslationExtensions.Translate(StringTable.GetString(95377), Dict.Main);
        }
        private void EnableMapInteraction()
        {
            // If another screen is on top when the map arrives, marker clicks and map touches stay
            // off.
            if (core2.smobile.Navigator.Peek() != this)
                return;

            map.MarkerClick += OnMarkerClick;
            touchWrapper.MapInteractionEnabled = true;
        }
        #region Getters
 
        /// <summary>
        /// Panel positions are in pixels: the lowest offset is the screen height less the header
        /// and footer heights, so footerView must already be laid out.
        /// </summary>
        private int MinPanelOffset { get { return smobile.AppSettings.GetHeight() - headerHeight - footerView.Height; } }
        /// <summary>
        /// The lower snap is one sixth of the way up from the minimum plus twice the footer height,
        /// and the upper snap is one sixth below the maximum. With Min 600, Max 1200 and a 50 px
        /// footer they are 600+100+100=800 and 1200-100=1100, truncated to int.
        /// </summary>
        private int LowerSnapOffset { get { return (int)(MinPanelOffset + 0.16666667f * (MaxPanelOffset - MinPanelOffset) + (footerView.Height * 2)); } }
        private int UpperSnapOffset { get { return (int) (MaxPanelOffset - 0.16666667f * (MaxPanelOffset - MinPanelOffset)); } }
        #endregion
        public bool IsFooterShown
        {
            get { return isFooterShown; }
            private set { isFooterShown = value; }
        }
        public IMenuItem SearchIcon
        {
            get { return searchIcon; }
            private set { searchIcon = value; }
        }
        #region Search
        internal override void SearchButtonWasPressed()
        {
            // Ignored while the fragment is not resumed; with search disabled, the press only runs
            // DisableSearch.
            if (!IsResumed) return;
            if (!IsSearchEnabled) { DisableSearch(); return; }
            EnableSearch(searchCoordinator);
            if (HasContextualView)
                CloseContextualView();
            this.ShowSearchResults();
        }
        public void BlockSearchMode()
        {
            IsSearchEnabled = false;
            // Logs a branch-search action each time search is blocked.
            smobile.NavigationDispatcher.LogAction(ActionEvent.searchBranches, null);
        }
        public void UnblockSearchMode()
        {
            IsSearchEnabled = true;
            // Before PrepareView has built the adapter, only the flag changes. Afterwards all
            // branches are shown again and the map view is restored on the UI thread.
            if (branchAdapter == null)
                return;
            Page.ShowAllBranches();
            core2.smobile.ApiUrls.RunOnUIThread(RestoreMapView);
        }
        #endregion
        private void RemoveSearchMarker()
        {
            // Clearing the field makes a second call a no-op.
            if (searchMarker == null)
                return;

            searchMarker.Remove();
            searchMarker = null;
        }
        private void CenterOnCurrentLocation()
        {
            RemoveSearchMarker();
            // The camera moves only when the my-location layer is on and a fix is known; Coord
            // keeps latitude in X and longitude in Y.
            if (map.MyLocationEnabled && CurrentLocation != null)
            {
                currentCoord = new Coord(CurrentLocation.Latitude, CurrentLocation.Longitude);
                map.MoveCamera(CameraUpdateFactory.NewLatLng(new LatLng(currentCoord.X, currentCoord.Y)));
            }
        }

        public void OnMapLoaded(object sender, EventArgs e)
        { }
        private void EnableMyLocation()
        {
            // Turning the layer on first is what lets CenterOnCurrentLocation move the camera.
            map.MyLocationEnabled = true;
            CenterOnCurrentLocation();
        }
        private void OnMapIdle()
        { }
        private void RefreshBranchDetail()
        {
            if (branchDetail != null)
                branchDetail.Refresh();
        }
        private void ShowBranchFallback()
        {
            if (branchDetail != null)
                branchDetail.ShowFallbackMessage();
        }
    }
    #endregion
}
