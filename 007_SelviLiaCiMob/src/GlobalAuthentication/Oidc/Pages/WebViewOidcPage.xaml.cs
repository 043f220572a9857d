/*
 * Shows a sign-in flow in an embedded web view: the constructor binds an App2AppViewModel built
 * over the page's web view and start address, incoming URIs are passed to it, and cancel or
 * hardware back cancels the authenticator's task when one is set.
 */
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Controls;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebViewOidcPage : ContentPage, IOrelyCallbackPage
    {
        /// <summary>
        /// Assigned after construction; while null, cancel and back skip cancelling.
        /// </summary>
        public IEmbeddedWebAuthenticator EmbeddedWebAthenticator { get; set; }

        private App2AppViewModel viewModel; 

        public WebViewOidcPage(Uri startUrl)
        {
            // Must run first so App2AppWebView exists for the view model.
            InitializeComponent();

            viewModel = new App2AppViewModel(this, App2AppWebView, startUrl, DependencyService.Get<IOrelyUrlService>());
            BindingContext = viewModel;
        }

        public async Task PassLTMobileUriToViewModel(Uri uri)
        {
            await viewModel.HandleLTMobileUri(uri);
        }

        public async void OnCancel(object sender, EventArgs e)
        {
            if(EmbeddedWebAthenticator != null){
                EmbeddedWebAthenticator.CancelTask();
            }
            await Navigation.PopModalAsync();
        }
        
        protected override bool OnBackButtonPressed()
        {
            if(EmbeddedWebAthenticator != null){
                EmbeddedWebAthenticator.CancelTask();
            }
            
            // Returning the base result keeps default back navigation.
            return base.OnBackButtonPressed();
        }
    }
}
