using System;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services
{
    /// <summary>
    /// The embedded web authenticator of a page: options left unset in a sign-in request are taken
    /// from the ones given here.
    /// </summary>
    public class InAppEmbeddedWebAuthenticator : EmbeddedWebAuthenticatorBase
    {
        readonly EmbeddedWebAuthenticatorOptions defaults;

        public InAppEmbeddedWebAuthenticator(Page currentPage, Page modalWebviewPage, Uri callbackUrl)
        {
            defaults = new EmbeddedWebAuthenticatorOptions { CurrentPage = currentPage, ModalWebviewPage = modalWebviewPage, CallbackUrl = callbackUrl };
        }

        public override Task<WebAuthenticatorResult> AuthenticateAsync(EmbeddedWebAuthenticatorOptions webAuthenticatorOptions)
        {
            return base.AuthenticateAsync(new EmbeddedWebAuthenticatorOptions
            {
                CurrentPage = webAuthenticatorOptions.CurrentPage ?? defaults.CurrentPage,
                ModalWebviewPage = webAuthenticatorOptions.ModalWebviewPage ?? defaults.ModalWebviewPage,
                CallbackUrl = webAuthenticatorOptions.CallbackUrl ?? defaults.CallbackUrl
            });
        }
    }
}
