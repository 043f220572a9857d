/*
 * A Xamarin.Forms page that wires its alert messages and button events to the view model found in
 * its BindingContext. The constructor hooks up the four message alerts. Appearing asks the view
 * model to notify the view. Each button handler awaits one view model call, and closing raises the
 * Closing event only after the view model has finished closing.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.ViewModels;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.Messaging;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssociationView : ContentPage, IAssociationView, IAuthenticationUI
    {
        /// <summary>
        /// AssociationView constructor.
        /// </summary>
        public AssociationView()
        {
            // Runs before the alert wiring so that any BindingContext the markup assigns is
            // already in place when ViewModel is read; without one, null is passed.
            InitializeComponent();
            MessagingHelper<AssociationViewModel>.ShowInformationMessageAlert(this, ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowWarningMessageAlert(this, ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowErrorMessageAlert(this, ViewModel as AssociationViewModel);
            MessagingHelper<AssociationViewModel>.ShowPermissionMessageAlert(this, ViewModel as AssociationViewModel);
        }

        #region Events

        /// <summary>
        /// Raised only through OnClose, after the view model's CloseAsync has completed.
        /// </summary>
        public event EventHandler Closing;
        
        #endregion

        #region Methods

        protected virtual void OnClosing(EventArgs e)
        {
            Closing?.Invoke(this, e);
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, after the base handling.
            await ViewModel.NotifyViewAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        #endregion

        #region Properties

        public IAssociationViewModel ViewModel
        {
            // Read afresh on each access, so replacing BindingContext redirects later handler
            // calls. Any other context type yields null.
            get => BindingContext as AssociationViewModel;
        }
        
        #endregion

        #region Events handling

        public async void OnScanQRCode(Object sender, EventArgs e)
        {
            await ViewModel.ScanQrCodeAsync();
        }

        public async void OnRegister(Object sender, EventArgs e)
        {
            await ViewModel.RegisterAsync();
        }

        public async void OnAuthenticateWithPinCode(Object sender, EventArgs e)
        {
            await ViewModel.AuthenticateWithPinCodeAsync();
        }

        public async void OnAuthenticateUsingBiometrics(Object sender, EventArgs e)
        {
            await ViewModel.AuthenticateUsingBiometricsAsync();
        }

        public async void OnUnregister(Object sender, EventArgs e)
        {
            await ViewModel.UnregisterAsync();
        }

        public async void OnResetStorage(Object sender, EventArgs e)
        {
            await ViewModel.ClearRegistrationAsync();
        }

        public async void OnClose(Object sender, EventArgs e)
        {
            // Awaited first, so Closing subscribers see the page only after the view model has
            // finished closing.
            await ViewModel.CloseAsync(this);
            OnClosing(new EventArgs());
        }

        #endregion
    }
}
