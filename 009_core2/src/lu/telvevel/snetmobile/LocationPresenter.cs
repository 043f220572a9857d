/*
 * Drives the branch map in BranchMapMode. Before the list is populated, it recomputes branch
 * distances from the map screen's last known location. It also shows or hides the map's search
 * icon in response to flag events.
 */
using core2;
using Android.Locations;
namespace lu.telvevel.snetmobile
{
    internal sealed class LocationPresenter : BranchListPresenter
    {
        private int pageIndex;
        private bool isActive;
        #region Properties
        private int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            private set { isActive = value; }
        }
		#endregion		

        public LocationPresenter(IViewPresenter viewController) : base(BranchMapMode, viewController)
        {
        }
		
        protected override void PrePopulate() 
        {
            // The view controller must be a MapScreen here, or the cast throws; with no location
            // fix yet, the distances are left as they are.
            var location = ((MapScreen)ViewController).CurrentLocation;
            if (location != null)
            {
                RefreshDistances(location.Latitude, location.Longitude);
            }
        }
        public override void CatchEvent(Event pE)
        {
            if (pE is FlagEvent pp)
            {
				if (core2.smobile.Navigator.Peek() == ViewController)
					(ViewController as MapScreen).SetSearchIconVisible(!pp.Flag);
            }
            base.CatchEvent(pE);
        }
    }
}
