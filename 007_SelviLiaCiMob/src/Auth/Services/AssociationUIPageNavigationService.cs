using Xamarin.Forms;
using Xamarin.Essentials;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.Auth.Interfaces;
using SelviLia.Ci.Mob.Logging;

namespace SelviLia.Ci.Mob.Auth.Services
{
    /// <summary>
    /// Implementation of an regular page service for navigation<br/>
    /// </summary>
    [System.Obsolete]
    public class AssociationUIPageNavigationService : IAssociationUINavigationService
    {
        /// <summary>
        /// Shows ui element as a regular page
        /// </summary>
        /// <param name="associationUI">Next page to be displayed</param>
        /// <returns>The navigation task</returns>
        public async Task Show (IAssociationUI associationUI)
        {
            
            // Only the queuing of the push is guarded; a failure inside the lambda is not logged
            // here.
            try
            {
                MainThread.BeginInvokeOnMainThread (async () =>
                {
                    // A regular push requires MainPage to host a navigation stack, such as a
                    // NavigationPage, for the page to be shown.
                    await Application.Current.MainPage.Navigation.PushAsync((Page)associationUI);
                 });
            }
            catch (System.Exception ex)
            {
                Logger.Exception (ex);
            }
        }

        /// <summary>
        /// Hides the current displayed page
        /// </summary>
        /// <param name="associationUI">Current page to be hidden</param>
        /// <returns>The navigation task</returns>
        public async Task Hide (IAssociationUI associationUI)
        {
            try
            {
                MainThread.BeginInvokeOnMainThread (async () =>
                {
                    // This always pops from the regular stack, so a page shown modally will not be
                    // removed by this service.
                    await ((Page) associationUI).Navigation.PopAsync();                   
                });
            }
            catch (System.Exception ex)
            {
                Logger.Exception (ex);
            }
        }
   }


}
