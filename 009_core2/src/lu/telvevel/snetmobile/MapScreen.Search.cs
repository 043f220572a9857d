using System;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Text;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// The view of the branch list and map.
/// </summary>
internal interface BranchModel : IViewPresenter
{
}

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// The map screen's search through the toolbar and its branch panel.
    /// </summary>
    internal sealed partial class MapScreen
    {
        private TouchableMap touchWrapper;

        private int MaxPanelOffset => panelOffset;

        public bool IsSearchEnabled { get; private set; } = true;

        private bool HasContextualView => IsContextualViewShown;

        private void EnableSearch(ifsmSearchable searchable)
        {
            (smobile.CurrentActivity.ToolBar as SToolbarNormal)?.EnableSearch(searchable);
        }

        private void DisableSearch()
        {
            (smobile.CurrentActivity.ToolBar as SToolbarNormal)?.DisableSearch();
        }

        public void FilterBranches(string text)
        {
            branchAdapter.FilterText = text;
        }

        private void ShowSearchResults()
        {
            searchPanel.Visibility = ViewStates.Visible;
        }

        private void RestoreMapView()
        {
            searchPanel.Visibility = ViewStates.Gone;
            CenterOnCurrentLocation();
        }

        internal agence SelectedBranch => Page.Branches.ElementAtOrDefault(selectedIndex);

        /// <summary>
        /// The branch at the marker's place becomes the selected one; its detail opens over the
        /// map, or is refreshed when it is open.
        /// </summary>
        private void OnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            selectedIndex = Page.Branches.ToList().FindIndex(b => b.lat == e.Marker.Position.Latitude && b.lon == e.Marker.Position.Longitude);
            if (HasContextualView)
                RefreshBranchDetail();
            else
                OpenContextualView(branchDetail = new BranchDetailFragment(CloseContextualView));
        }

        /// <summary>
        /// Each branch gets a marker, once both the branches and the map are there.
        /// </summary>
        protected override void ManageView()
        {
            mapReadyCallback.RunWhenReady(() =>
            {
                map.Clear();
                foreach (agence branch in Page.Branches ?? Enumerable.Empty<agence>())
                    map.AddMarker(new MarkerOptions().SetPosition(new LatLng(branch.lat, branch.lon)));
            });
        }
    }

    /// <summary>
    /// Hands the toolbar's search field to the map screen: typed or submitted text filters the
    /// branches, entering search blocks the screen's search mode and leaving it unblocks it.
    /// </summary>
    internal sealed class SearchCoordinator : ifsmSearchable
    {
        internal interface SearchCallbacks : ISearchToggle
        {
            void FilterBranches(string text);
        }

        private readonly SearchCallbacks callbacks;

        public SearchCoordinator(SearchCallbacks callbacks)
        {
            this.callbacks = callbacks;
        }

        public string GetDefaultText()
        {
            return TranslationExtensions.Translate(StringTable.GetString(95377), Dict.Main);
        }

        public void AutoFilter(object sender, TextChangedEventArgs e)
        {
            callbacks.FilterBranches(string.Concat(e.Text));
        }

        public void ManualFilter(object sender, TextView.EditorActionEventArgs e)
        {
            callbacks.FilterBranches(((TextView)sender).Text);
        }

        public void OnSearchFieldClicked(object sender, EventArgs e)
        {
        }

        public IMenuItem GetSearchItem()
        {
            return callbacks.SearchIcon;
        }

        public void EnterSearch()
        {
            callbacks.BlockSearchMode();
        }

        public void ExitSearch()
        {
            callbacks.UnblockSearchMode();
        }
    }
}
