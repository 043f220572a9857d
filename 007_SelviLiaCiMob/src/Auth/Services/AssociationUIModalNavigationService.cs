using Xamarin.Forms;
using Xamarin.Essentials;
using System.Threading.Tasks;
using System.Linq;
using SelviLia.Ci.Mob.Auth.Interfaces;
using SelviLia.Ci.Mob.Logging;

namespace SelviLia.Ci.Mob.Auth.Services
{
    /// <summary>
    /// Implementation of an modal page service for navigation<br/>
    /// </summary>
    [System.Obsolete]
    public class AssociationUIModalNavigationService : IAssociationUINavigationService
    {
        /// <summary>
        /// Shows ui element as a modal page stack
        /// </summary>
        /// <param name="associationUI">Next page to be displayed</param>
        /// <returns>The navigation task</returns>
        public async Task Show (IAssociationUI associationUI)
        {
            
            // This try only covers queuing the work. Exceptions thrown inside the async lambda
            // happen later on the main thread and are not caught here.
            try
            {
                // The push is queued rather than awaited, so Show returns before the page appears
                // and the returned task says nothing about completion.
                MainThread.BeginInvokeOnMainThread (async () =>
                {
                    // The cast throws if the implementation is not a Xamarin.Forms Page, so
                    // IAssociationUI implementers must derive from Page.
                    await Application.Current.MainPage.Navigation.PushModalAsync((Page)associationUI);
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
                    Page page = (Page) associationUI;
                    // The page is popped modally only when it is on the modal stack; otherwise it
                    // is assumed to be on the regular navigation stack.
                    if (Application.Current.MainPage.Navigation.ModalStack.Contains(page))
                    {
                        await page.Navigation.PopModalAsync();
                    }
                    else
                    {
                        // PopAsync removes the top page of that stack, which is not necessarily
                        // this page if another page was pushed above it.
                        await page.Navigation.PopAsync();
                    }
                });
            }
            catch (System.Exception ex)
            {
                Logger.Exception (ex);
            }
        }
   }
}
