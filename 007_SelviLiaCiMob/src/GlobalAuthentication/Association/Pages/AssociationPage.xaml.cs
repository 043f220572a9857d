/*
 * A Xamarin.Forms page that gets its view model from the dependency-injection helper, binds to it,
 * and hands each UI event to an async view-model call. The constructor registers information,
 * warning, error and permission alerts against that view model. When the page appears, it asks the
 * view model to notify the view. On close, it waits for the view model to close and then raises
 * Closing.
 */
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.ViewModels;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.Messaging;
using SelviLia.Ci.Mob.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssociationPage : Xamarin.Forms.ContentPage, IAssociationPage, IAuthenticationUI
    {
        public event System.EventHandler Closing;
        public IAssociationViewModel ViewModel { get; set;}

        public AssociationPage()
        {
            InitializeComponent();

            // The view model must be assigned before the binding and the alert setup, because both
            // use it.
            this.ViewModel = DependencyInjectionHelper.Resolve<IAssociationViewModel>();
            this.BindingContext = this.ViewModel;

            // The "as" cast gives null if the resolved view model is some other implementation of
            // the interface.
            MessagingHelper<AssociationViewModel>.ShowInformationMessageAlert(this, this.ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowWarningMessageAlert(this, this.ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowErrorMessageAlert(this, this.ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowPermissionMessageAlert(this, this.ViewModel as AssociationViewModel);
        }

        protected virtual void OnClosing(System.EventArgs e)
        {
            this.Closing?.Invoke(this, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The base handler runs first, then the view model is told the view is showing.
            await ViewModel.NotifyViewAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        public async void OnScanQRCode(object sender, System.EventArgs e)
        {
            await this.ViewModel.ScanQrCodeAsync();
        }

        public async void OnRegister (object sender, System.EventArgs e)
        {
            await ViewModel.RegisterAsync();
        }

        public async void OnAuthenticateWithPinCode(object sender, System.EventArgs e)
        {
            await ViewModel.AuthenticateWithPinCodeAsync();
        }

        public async void OnAuthenticateUsingBiometrics(object sender, System.EventArgs e)
        {
            await ViewModel.AuthenticateUsingBiometricsAsync();
        }

        public async void OnUnregister(object sender, System.EventArgs e)
        {
            await ViewModel.UnregisterAsync();
        }

        public async void OnResetStorage(object sender, System.EventArgs e)
        {
            await ViewModel.ClearRegistrationAsync();
        }

        public async void OnClose(object sender, System.EventArgs e)
        {
            await ViewModel.CloseAsync(this);
            // Closing is raised only after CloseAsync finishes, and not at all if it throws.
            this.OnClosing(new System.EventArgs());
        }
    }
}
