/*
 * Shows an authentication UI as a modal page over the main page and later removes it, queuing each
 * navigation step on the main thread.
 */
namespace SelviLia.Ci.Mob.Authentication.Association.Services
{
    using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
    using SelviLia.Ci.Mob.Logging;
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Xamarin.Essentials;
    using Xamarin.Forms;

    [Obsolete]
    public class AssociationUIModalNavigationService : SelviLia.Ci.Mob.GlobalAuthentication.Interfaces.IAuthenticationUINavigationService
    {
        public async Task Show(IAuthenticationUI associationUI)
        {
            try
            {
                // This only queues the work, so the task returned to the caller completes before
                // the push runs. Errors inside the lambda, such as the cast failing when the UI is
                // not a Page, are not seen by this catch.
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync((Page)associationUI);
                });
            }
            catch (Exception e)
            {
                Logger.Exception(e);
            }
        }

        public async Task Hide(IAuthenticationUI associationUI)
        {
            try
            {
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    var page = (Page)associationUI;
                    // A page absent from the main page's modal stack is treated as pushed normally
                    // and is popped from its navigation stack instead.
                    if (Application.Current.MainPage.Navigation.ModalStack.Contains(page))
                    {
                        await page.Navigation.PopModalAsync();
                    }
                    else
                    {
                        await page.Navigation.PopAsync();
                    }
                });
            }
            catch (Exception e)
            {
                Logger.Exception(e);
            }
        }
    }
}
