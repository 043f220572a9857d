using System;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Controls;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.Resources;
using SelviLia.Ci.Mob.ViewModels.Base;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.ViewModels
{
    /// <summary>
    /// The sign-in page in the web view: it starts at the given address and, when the LT mobile app
    /// calls back, goes on at the address the Orely service gives for the callback.
    /// </summary>
    public class App2AppViewModel : ViewModelBase
    {
        readonly App2AppWebView webView;
        readonly IOrelyUrlService orelyUrlService;
        string uriString;

        public App2AppViewModel(Page page, App2AppWebView webView, Uri startUrl, IOrelyUrlService orelyUrlService)
        {
            this.webView = webView;
            this.orelyUrlService = orelyUrlService;
            uriString = startUrl.ToString();
        }

        public string UriString
        {
            get => uriString;
            set => SetProperty(ref uriString, value);
        }

        public string CancelLabel => Strings.Cancel;

        public async Task HandleLTMobileUri(Uri uri)
        {
            UriString = orelyUrlService.GetOrelyUrl(uri);
            await webView.InvokeJavascript($"window.location.href = '{UriString}';");
        }
    }
}
