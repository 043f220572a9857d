/*
 * Shows a web view for a sign-in flow started at a given URL, with App2AppViewModel driving it;
 * received URIs pass to that view model, and cancel or back first cancels the authenticator's
 * task.
 */
using System;
using SelviLia.Ci.Mob.Authentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.Authentication.Oidc.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelviLia.Ci.Mob.Authentication.Oidc.Pages
{
    [Obsolete]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebViewOidcPage : ContentPage, IOrelyCallbackPage
    {
        private App2AppViewModel viewModel;

        public IEmbeddedWebAuthenticator EmbeddedWebAthenticator { get; set; }

        public WebViewOidcPage(Uri startUrl)
        {
            InitializeComponent();
            // Needs InitializeComponent to run first, otherwise App2AppWebView is still null when
            // handed over.
            viewModel = new App2AppViewModel(this, App2AppWebView, startUrl, DependencyService.Get<IOrelyUrlService>());

            BindingContext = viewModel;
        }

        public void PassLTMobileUriToViewModel(Uri uri)
        {
            viewModel.HandleLTMobileUri(uri);
        }

        public async void OnCancel(object sender, EventArgs e)
        {
            // The authenticator may be unset; the modal page is popped regardless.
            if (EmbeddedWebAthenticator != null)
            {
                EmbeddedWebAthenticator.CancelTask();
            }

            await Navigation.PopModalAsync();
        }

        protected override bool OnBackButtonPressed() {
            if (EmbeddedWebAthenticator != null)
            {
                EmbeddedWebAthenticator.CancelTask();
            }

            // Base handling still decides whether back navigation happens.
            return base.OnBackButtonPressed();
        }
    }
}
