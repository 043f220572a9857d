using System;

using SelviLia.Ci.Mob.Authentication.Association.Interfaces;
using SelviLia.Ci.Mob.Authentication.Association.ViewModels;
using SelviLia.Ci.Mob.Authentication.Interfaces;
using SelviLia.Ci.Mob.Messaging;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelviLia.Ci.Mob.Authentication.Association.Views
{
    /// <summary>
    /// The AssociationView.
    /// </summary>
    [Obsolete, XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssociationView : ContentPage, IAuthenticationView, IAuthenticationUI
    {
        /// <summary>
        /// Gets the ViewModel.
        /// </summary>
        public IAuthenticationViewModel ViewModel => BindingContext as AssociationViewModel;

        // The closing event.
        public event EventHandler Closing;
        /// <summary>
        /// Raises the closing event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected virtual void OnClosing(EventArgs e) => Closing?.Invoke(this, e);

        /// <summary>
        /// Initializes a new instance of the <see cref="AssociationView"/> class.
        /// </summary>
        public AssociationView()
        {
            // Must run before the alert hookups, because ViewModel reads BindingContext and the
            // markup, with its auto-wire attribute, is loaded here.
            this.InitializeComponent();

            // ViewModel yields null when BindingContext is not an AssociationViewModel, and these
            // calls then receive that null.
            MessagingHelper<AssociationViewModel>.ShowInformationMessageAlert(this, ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowWarningMessageAlert(this, ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowErrorMessageAlert(this, ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowPermissionMessageAlert(this, ViewModel as AssociationViewModel);
        }

        /// <inheritdoc/>
        protected override async void OnAppearing()
        {
            // Let the base class do its thing.
            base.OnAppearing();

            // Notify the ViewModel that the View has been loaded.
            await (ViewModel as IAssociationViewModel).NotifyViewAsync();
        }

        /// <inheritdoc/>
        protected override void OnDisappearing()
        {
            // Let the base class do its thing.
            base.OnDisappearing();
        }

        #region authentication controls
        /// <summary>
        /// Handlers are async void to fit the event signature, so an exception from the awaited
        /// call is not returned to any caller and surfaces on the UI context. Nothing here blocks a
        /// second tap while the first call is pending.
        /// </summary>
        public async void OnScanQRCode(object sender, EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).ScanQrCodeAsync();
        }

        /// <summary>
        /// Only the CanRegister binding gates this; the handler itself does no check.
        /// </summary>
        public async void OnRegister(object sender, EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).RegisterAsync();
        }

        public async void OnAuthenticateWithPinCode(object sender, EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).AuthenticateWithPinCodeAsync();
        }

        public async void OnAuthenticateUsingBiometrics(object sender, EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).AuthenticateUsingBiometricsAsync();
        }

        public async void OnUnregister(object sender, EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).UnregisterAsync();
        }

        public async void OnResetStorage(object sender, EventArgs e)
        {
            await (ViewModel as IAssociationViewModel).ClearRegistrationAsync();
        }
        #endregion

        /// <summary>
        /// Event handler for the "Close" button, raises the closing event.
        /// </summary>
        /// <param name="sender">The object sending this event.</param>
        /// <param name="e">Event arguments.</param>
        public async void OnClose(object sender, EventArgs e)
        {
            // Closing is raised only after CloseAsync completes; if it throws, Closing is not
            // raised.
            await ViewModel.CloseAsync(this);

            // Raise the Closing event.
            OnClosing(new EventArgs());
        }
    }
}
