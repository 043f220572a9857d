using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.Authentication.Oidc.Models
{
    /// <summary>
    /// Settings bag with no logic; every property may be null, and nothing here checks that the
    /// callback URL or either page is set.
    /// </summary>
    [System.Obsolete]
    public class EmbeddedWebAuthenticatorOptions
    {
        /// <summary>
        /// Gets or sets the current page from where we call to login.
        /// </summary>
        public Page CurrentPage { get; set; }

        /// <summary>
        /// Gets or sets the ModalWebviewPage is the displaying page of the webview
        /// </summary>
        public Page ModalWebviewPage { get; set; }

        /// <summary>
        /// Gets or sets the callback URL.
        /// </summary>
        public Uri CallbackUrl { get; set; }
    }
}
