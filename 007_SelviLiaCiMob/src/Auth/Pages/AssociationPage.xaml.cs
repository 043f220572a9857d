/*
 * Provides the Xamarin.Forms screen for associating the device, binding it to a view model
 * resolved from the dependency-injection helper and hooking up information, warning, error and
 * permission alerts for it. Button handlers pass each action (QR scan, register, PIN or biometric
 * authentication, unregister, storage reset) to the view model through
 * IExtendedAssociationViewModel. Closing the page runs the view model's CloseAsync first and
 * raises Closing afterwards.
 */
using System;
using SelviLia.Ci.Mob.Auth.Interfaces;
using SelviLia.Ci.Mob.Auth.ViewModels;
using SelviLia.Ci.Mob.Messaging;
using SelviLia.Ci.Mob.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelviLia.Ci.Mob.Auth.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Obsolete]
    public partial class AssociationPage : ContentPage, IAssociationPage
    {
        /// <summary>
        /// Raised only from OnClose, after the view model has finished closing.
        /// </summary>
        public event EventHandler Closing;
        protected virtual void OnClosing(EventArgs e)
        {
            Closing?.Invoke(this, e);
        }

        public IAssociationViewModel ViewModel { get; set; }

        public AssociationPage()
        {
            InitializeComponent();

            // The view model is resolved before it becomes the BindingContext and before the
            // alerts are hooked up; the alert calls receive null if the resolved instance is not
            // an AssociationViewModel.
            ViewModel = DependencyInjectionHelper.Resolve<IAssociationViewModel>();
            BindingContext = ViewModel;

            // show info message
            MessagingHelper<AssociationViewModel>.ShowInformationMessageAlert(this, ViewModel as AssociationViewModel);

            // show warning message
            MessagingHelper<AssociationViewModel>.ShowWarningMessageAlert(this, ViewModel as AssociationViewModel);

            // show error message
            MessagingHelper<AssociationViewModel>.ShowErrorMessageAlert(this, ViewModel as AssociationViewModel);

            // show permission message
            MessagingHelper<AssociationViewModel>.ShowPermissionMessageAlert(this, ViewModel as AssociationViewModel);
        }

        /// <summary>
        /// Runs on every appearance, not just the first, so flags are refreshed when the user comes
        /// back from another page.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // update all flags required when view appears again
            await ((IExtendedAssociationViewModel)ViewModel).NotifyViewAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Each handler casts ViewModel to IExtendedAssociationViewModel, so the cast throws
        /// InvalidCastException if the resolved view model does not implement it.
        /// </summary>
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

        /// <summary>
        /// Closing is raised only after CloseAsync completes.
        /// </summary>
        public async void OnClose(object sender, EventArgs e)
        {
            await ViewModel.CloseAsync(this);
            OnClosing(new EventArgs());
        }
    }
}
