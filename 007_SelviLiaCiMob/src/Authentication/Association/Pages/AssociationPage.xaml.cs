using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelviLia.Ci.Mob.Messaging;
using SelviLia.Ci.Mob.Authentication.Interfaces;
using SelviLia.Ci.Mob.Authentication.Association.Interfaces;
using SelviLia.Ci.Mob.Authentication.Association.ViewModels;
using EventArgs = System.EventArgs;

namespace SelviLia.Ci.Mob.Authentication.Association.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [System.Obsolete]
    public partial class AssociationPage : ContentPage, IAuthenticationPage, IAuthenticationUI
    {
        /// <summary>
        /// Event fired when the page is closed
        /// </summary>
        public event System.EventHandler Closing;

        /// <summary>
        /// Allow publishing a Closing event
        /// </summary>
        /// <param name="e"><c>EventArgs</c> Event Arguments</param>
        protected virtual void OnClosing(EventArgs e)
        {
            // With no subscribers this does nothing.
            Closing?.Invoke(this, e);
        }

        /// <summary>
        /// View Model
        /// </summary>
        public IAuthenticationViewModel ViewModel { get; set; }


        /// <summary>
        /// Constructor
        /// Use Dependency Injection
        /// </summary>
        public AssociationPage()
        {
            InitializeComponent();
            // The resolved view model must also implement IAssociationViewModel and be an
            // AssociationViewModel, because the handlers below cast with "as" and would
            // dereference null otherwise.
            ViewModel = Utilities.DependencyInjectionHelper.Resolve<IAuthenticationViewModel>();
            // Set after InitializeComponent so the bindings declared in the XAML resolve against
            // this view model.
            BindingContext = ViewModel;
            MessagingHelper<AssociationViewModel>.ShowInformationMessageAlert(
                this as ContentPage,
                ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowWarningMessageAlert(
                this as ContentPage,
                ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowErrorMessageAlert(
                this as ContentPage,
                ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowPermissionMessageAlert(
                this as ContentPage,
                ViewModel as AssociationViewModel);
        }

        /// <summary>
        /// Action executed when the page appears
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, not only the first, so the view is refreshed each
            // time the page returns to the foreground.
            await (ViewModel as IAssociationViewModel).NotifyViewAsync();
        }

        /// <summary>
        /// Action executed when the page disappears
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Action executed when the "ScanQRCodeButton" button is pressed
        /// </summary>
        /// <param name="sender"><c>Object</c></param>
        /// <param name="e"><c>EventArgs</c></param>
        public async void OnScanQRCode(object sender, System.EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).ScanQrCodeAsync();
        }

        /// <summary>
        /// Action executed when the "RegisterButton" button is pressed
        /// </summary>
        /// <param name="sender"><c>Object</c></param>
        /// <param name="e"><c>EventArgs</c></param>
        public async void OnRegister(object sender, System.EventArgs e)
        {
            // Enabled only while CanRegister is true, so the view model controls when registration
            // is allowed.
            await (ViewModel as IAssociationViewModel).RegisterAsync();
        }

        /// <summary>
        /// Action executed when the "AuthenticateWithPinCodeButton" button is pressed
        /// </summary>
        /// <param name="sender"><c>Object</c></param>
        /// <param name="e"><c>EventArgs</c></param>
        public async void OnAuthenticateWithPinCode(object sender, System.EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).AuthenticateWithPinCodeAsync();
        }

        /// <summary>
        /// Action executed when the "AuthenticateUsingBiometricsButton" button is pressed
        /// </summary>
        /// <param name="sender"><c>Object</c></param>
        /// <param name="e"><c>EventArgs</c></param>
        public async void OnAuthenticateUsingBiometrics(object sender, System.EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).AuthenticateUsingBiometricsAsync();
        }

        /// <summary>
        /// Action executed when the "UnregisterButton" button is pressed
        /// </summary>
        /// <param name="sender"><c>Object</c></param>
        /// <param name="e"><c>EventArgs</c></param>
        public async void OnUnregister(object sender, System.EventArgs e)
        {
            // Enabled only while CanUnregister is true, and the device name entry is locked for
            // that same state.
            await (ViewModel as IAssociationViewModel).UnregisterAsync();
        }

        /// <summary>
        /// Action executed when the "ResetButton" button is pressed
        /// </summary>
        /// <param name="sender"><c>Object</c></param>
        /// <param name="e"><c>EventArgs</c></param>
        public async void OnResetStorage(object sender, System.EventArgs e)
        {
            // Reachable only while CanScan is false, since the Reset button is hidden otherwise.
            await (ViewModel as IAssociationViewModel).ClearRegistrationAsync();
        }

        /// <summary>
        /// Action executed when the "CloseButton" button is pressed
        /// </summary>
        /// <param name="sender"><c>Object</c></param>
        /// <param name="e"><c>EventArgs</c></param>
        public async void OnClose(object sender, System.EventArgs e)
        {
            // Closing is raised only after CloseAsync completes, so subscribers see the view model
            // already closed; if CloseAsync throws, Closing is never raised.
            await ViewModel.CloseAsync(this);
            this.OnClosing(new EventArgs());
        }

    }
}
