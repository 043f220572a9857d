using System;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Models;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services
{
    /// <summary>
    /// Shows the sign-in web view page modally and waits until the platform hands back the redirect
    /// to the callback address (or the user cancels). One sign-in is pending at a time.
    /// </summary>
    public class EmbeddedWebAuthenticatorBase : IEmbeddedWebAuthenticator
    {
        protected static TaskCompletionSource<WebAuthenticatorResult> tcsResponse;
        protected static Uri currentRedirectUri;
        protected static Page PresentedPage;

        public virtual async Task<WebAuthenticatorResult> AuthenticateAsync(EmbeddedWebAuthenticatorOptions webAuthenticatorOptions)
        {
            tcsResponse?.TrySetCanceled();
            tcsResponse = new TaskCompletionSource<WebAuthenticatorResult>();
            currentRedirectUri = webAuthenticatorOptions.CallbackUrl;
            PresentedPage = webAuthenticatorOptions.ModalWebviewPage;
            if (PresentedPage is WebViewOidcPage webViewOidcPage)
                webViewOidcPage.EmbeddedWebAthenticator = this;
            await webAuthenticatorOptions.CurrentPage.Navigation.PushModalAsync(PresentedPage);
            return await tcsResponse.Task;
        }

        public void CancelTask()
        {
            tcsResponse?.TrySetCanceled();
        }

        /// <summary>
        /// A redirect is the awaited one when it has the callback's scheme and, if the callback names
        /// a host, that host.
        /// </summary>
        protected static bool CanHandleCallback(Uri expectedUrl, Uri callbackUrl)
        {
            if (!callbackUrl.Scheme.Equals(expectedUrl.Scheme, StringComparison.OrdinalIgnoreCase))
                return false;
            return string.IsNullOrEmpty(expectedUrl.Host) || callbackUrl.Host.Equals(expectedUrl.Host, StringComparison.OrdinalIgnoreCase);
        }
    }
}
