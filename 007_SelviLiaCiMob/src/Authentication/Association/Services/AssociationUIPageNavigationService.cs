/*
 * Shows an authentication UI by pushing it onto the main page's navigation stack and hides it by
 * popping, queuing both steps on the main thread.
 */
namespace SelviLia.Ci.Mob.Authentication.Association.Services
{
    using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
    using SelviLia.Ci.Mob.Logging;
    using System;
    using System.Threading.Tasks;
    using Xamarin.Essentials;
    using Xamarin.Forms;

    [Obsolete]
    public class AssociationUIPageNavigationService : SelviLia.Ci.Mob.GlobalAuthentication.Interfaces.IAuthenticationUINavigationService
    {
        public async Task Show(IAuthenticationUI authenticationUI)
        {
            try
            {
                // The returned task completes once the push is queued, not when it finishes. The
                // UI must be a Page, and a failed cast inside the lambda is not caught here.
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushAsync((Page)authenticationUI);
                });
            }
            catch (Exception e)
            {
                Logger.Exception(e);
            }
        }

        public async Task Hide(IAuthenticationUI authenticationUI)
        {
            try
            {
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    // PopAsync removes the top page of the stack this page belongs to, so the UI
                    // should still be topmost when Hide runs.
                    await ((Page)authenticationUI).Navigation.PopAsync();
                });
            }
            catch (Exception e)
            {
                Logger.Exception(e);
            }
        }
    }
}
