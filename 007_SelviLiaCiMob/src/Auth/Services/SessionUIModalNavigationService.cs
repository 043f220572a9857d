using Xamarin.Forms;
using Xamarin.Essentials;
using System.Linq;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.Logging;
using SelviLia.Ci.Mob.SecuredSession.Interfaces;

namespace SelviLia.Ci.Mob.Auth.Services
{
    /// <summary>
    /// Implementation of an modal page service for navigation of <see cref="ISessionUI"/><br/>
    /// </summary>
    public class SessionUIModalNavigationService : ISessionUINavigationService
    {
        /// <summary>
        /// Shows ui element as a modal page stack
        /// </summary>
        /// <param name="sessionUI">Next page to be displayed</param>
        /// <returns>The navigation task</returns>
        public async Task Show (ISessionUI sessionUI)
        {
            // Failures inside the queued lambda escape this try, and Show returns before the push
            // has run.
            try
            {
                MainThread.BeginInvokeOnMainThread (async () =>
                {
                    // The check prevents pushing the same session page twice. An empty modal stack
                    // cannot contain it, so the first condition only short-circuits the lookup.
                    if ((Application.Current.MainPage.Navigation.ModalStack.Count == 0) || !Application.Current.MainPage.Navigation.ModalStack.Contains ((Page) sessionUI))
                    {
                        // The cast requires every ISessionUI implementation to be a Page.
                        await Application.Current.MainPage.Navigation.PushModalAsync((Page)sessionUI);
                    }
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
        /// <param name="sessionUI">Current page to be hidden</param>
        /// <returns>The navigation task</returns>
        public async Task Hide (ISessionUI sessionUI)
        {
            try
            {
                MainThread.BeginInvokeOnMainThread (async () =>
                {
                    Page page = (Page) sessionUI;
                    // Modal pages are popped modally; anything else is popped from the regular
                    // stack of the page's navigation.
                    if (Application.Current.MainPage.Navigation.ModalStack.Contains(page))
                    {
                        await page.Navigation.PopModalAsync();
                    }
                    else
                    {
                        // PopAsync removes whatever page is on top, so this only hides the
                        // intended page when it is the top page.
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
