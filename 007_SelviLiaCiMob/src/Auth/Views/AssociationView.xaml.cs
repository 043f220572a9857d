/*
 * Code-behind for a page that forwards each user action to its view model. The button handlers and
 * OnAppearing cast the binding context to IExtendedAssociationViewModel and await the matching
 * async operation. The constructor registers information, warning, error and permission alerts
 * through MessagingHelper, passing the page and its view model. Closing asks the view model to
 * close, then raises the Closing event to subscribers.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SelviLia.Ci.Mob.Auth.Interfaces;
using SelviLia.Ci.Mob.Auth.ViewModels;
using SelviLia.Ci.Mob.Messaging;

namespace SelviLia.Ci.Mob.Auth.Views
{
    [Obsolete]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssociationView : ContentPage, IAssociationView, IAssociationUI
    {
        public event EventHandler Closing;
        protected virtual void OnClosing(EventArgs e)
        {
            Closing?.Invoke(this, e);
        }

        public IAssociationViewModel ViewModel
        {
            get
            {
                // Yields null when BindingContext is not an AssociationViewModel, so every member
                // that casts and calls through ViewModel depends on the binding context being that
                // type.
                return BindingContext as AssociationViewModel;
            }
        }

        public AssociationView()
        {

            InitializeComponent();
            // Runs after InitializeComponent, so the four alert registrations receive whatever
            // binding context is present once the XAML has loaded.
            MessagingHelper<AssociationViewModel>.ShowInformationMessageAlert(this, (AssociationViewModel)ViewModel);
            MessagingHelper<AssociationViewModel>.ShowWarningMessageAlert(this, (AssociationViewModel)ViewModel);
            MessagingHelper<AssociationViewModel>.ShowErrorMessageAlert(this, (AssociationViewModel)ViewModel);
            MessagingHelper<AssociationViewModel>.ShowPermissionMessageAlert(this, (AssociationViewModel)ViewModel);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Awaited after base.OnAppearing, so the view model is notified each time the page
            // becomes visible, not only on first display.
            await ((IExtendedAssociationViewModel)ViewModel).NotifyViewAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        // Action handlers

        public async void OnScanQRCode(object sender, EventArgs e)
        {
            await ((IExtendedAssociationViewModel)ViewModel).ScanQrCodeAsync();
        }

        public async void OnRegister(object sender, EventArgs e)
        {
            await ((IExtendedAssociationViewModel)ViewModel).RegisterAsync();
        }

        public async void OnAuthenticateWithPinCode(object sender, EventArgs e)
        {
            await ((IExtendedAssociationViewModel)ViewModel).AuthenticateWithPinCodeAsync();
        }

        public async void OnAuthenticateUsingBiometrics(object sender, EventArgs e)
        {
            await ((IExtendedAssociationViewModel)ViewModel).AuthenticateUsingBiometricsAsync();
        }

        public async void OnUnregister(object sender, EventArgs e)
        {
            await ((IExtendedAssociationViewModel)ViewModel).UnregisterAsync();
        }

        public async void OnResetStorage(object sender, EventArgs e)
        {
            await ((IExtendedAssociationViewModel)ViewModel).ClearRegistrationAsync();
        }

        public async void OnClose(object sender, EventArgs e)
        {
            await ViewModel.CloseAsync(this);
            // Raised only after CloseAsync completes, so Closing subscribers run once the view
            // model has finished closing; an exception from CloseAsync skips it.
            OnClosing(new EventArgs());
        }
    }
}
