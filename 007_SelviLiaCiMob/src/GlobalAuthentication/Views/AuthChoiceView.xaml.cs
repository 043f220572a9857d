/*
 * Page for choosing how to authenticate, driven by the AuthChoiceViewModel in its BindingContext.
 * The constructor routes OIDC sign-in through an embedded web authenticator bound to this page and
 * turns the view model's messages into alert dialogs. Closing runs through HandleClose, whether
 * the view model triggers it or the page's own handler does.
 */
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.Resources;
using System;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.ViewModels;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthChoiceView : ContentPage, IAuthenticationView, IAuthenticationUI
    {
        public event EventHandler Closing;

        public AuthChoiceView()
        {
            InitializeComponent();

            // OIDC setup
            OidcWorkflowService.SetBrowser(new InAppEmbeddedWebAuthenticator(this, null, null));

            // Subscribe to events
            MessagingCenter.Subscribe<AuthChoiceViewModel, string>(this, Strings.Information,
                async (sender, arg) => await ShowAlertMessageAsync(Strings.Information, arg), (AuthChoiceViewModel)ViewModel);
            MessagingCenter.Subscribe<AuthChoiceViewModel, string>(this, Strings.Warning,
                async (sender, arg) => await ShowAlertMessageAsync(Strings.Warning, arg), (AuthChoiceViewModel)ViewModel);
            MessagingCenter.Subscribe<AuthChoiceViewModel, string>(this, Errors.Error,
                async (sender, arg) => await ShowAlertMessageAsync(Errors.Error, arg), (AuthChoiceViewModel)ViewModel);
            MessagingCenter.Subscribe<AuthChoiceViewModel, string>(this, Strings.Permission,
                async (sender, arg) => await ShowAlertMessageAsync(Strings.Permission, arg), (AuthChoiceViewModel)ViewModel);

            ((AuthChoiceViewModel)ViewModel).CloseAction = async () => await HandleClose();
        }

        protected virtual void OnClosing(EventArgs e)
        {
            Closing?.Invoke(this, e);
        }

        public async void OnClose(object sender, EventArgs e)
        {
            await HandleClose();
        }

        private async Task HandleClose()
        {
            // Closing is raised only after the view model has finished closing.
            await ViewModel.CloseAsync(this);
            OnClosing(new EventArgs());
        }

        private async Task ShowAlertMessageAsync(string name, string message)
        {
            await DisplayAlert(name, message, Strings.OK);

            // When Information and OK , go to page
            if (name.Equals(Strings.Information))
            {
                ((AuthChoiceViewModel)ViewModel).MoveToNextStepCommand.Execute(null);
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await ((AuthChoiceViewModel)ViewModel).NotifyViewAsync();
        }

        /// <summary>
        /// Yields null when BindingContext is not an AuthChoiceViewModel, so the casts above expect
        /// one to be set already.
        /// </summary>
        public IAuthenticationViewModel ViewModel { get => BindingContext as AuthChoiceViewModel; }

    }
}
