using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SelviLia.Ci.Mob.Forms.SecuredSession.Interfaces;
using SelviLia.Ci.Mob.Messaging;
using SelviLia.Ci.Mob.SecuredSession.Interfaces;
using SelviLia.Ci.Mob.SecuredSession.ViewModels;

namespace SelviLia.Ci.Mob.SecuredSession.Views
{
    /// <summary>
    /// Default view shown when user has to provide a pin code. This view could be overriden
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SessionView : ContentPage, ISessionView, ISessionUI
    {
        /// <summary>
        /// Resolves to null when the BindingContext is not a SessionViewModel, and the casts below
        /// would then fail. The XAML sets ViewModelLocator.AutoWireViewModel, which is expected to
        /// supply it.
        /// </summary>
        public ISessionViewModel ViewModel => BindingContext as SessionViewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        public SessionView()
        {
            // Must run first, because the XAML's AutoWireViewModel assigns the BindingContext that
            // ViewModel reads.
            InitializeComponent();

            // Alert wiring uses the view model bound during InitializeComponent, so it happens
            // once here rather than on each appearance.
            MessagingHelper<SessionViewModel>.ShowInformationMessageAlert(this, (SessionViewModel)ViewModel);
            MessagingHelper<SessionViewModel>.ShowWarningMessageAlert(this, (SessionViewModel)ViewModel);
            MessagingHelper<SessionViewModel>.ShowErrorMessageAlert(this, (SessionViewModel)ViewModel);
            MessagingHelper<SessionViewModel>.ShowPermissionMessageAlert(this, (SessionViewModel)ViewModel);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // In an async void override, an exception from this call is not returned to a caller.
            await ((IExtendedSessionViewModel)ViewModel).NotifyViewAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Register pin code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void OnSet(object sender, System.EventArgs e)
        {
            // Only reachable while CanSet is true. ResetButton is bound to the negation of the
            // same flag, so exactly one of Set and Reset is enabled.
            await ((IExtendedSessionViewModel)ViewModel).SetPinCodeAsync();
        }
        
        /// <summary>
        /// Authenticate user using pin code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void OnAuthenticateWithPinCode(object sender, System.EventArgs e)
        {
            await ((IExtendedSessionViewModel)ViewModel).UnlockWithPinCodeAsync();
        }

        /// <summary>
        /// Authenticate user using native biometrics
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void OnAuthenticateUsingBiometrics(object sender, System.EventArgs e)
        {
            await ((IExtendedSessionViewModel)ViewModel).UnlockUsingBiometricsAsync();
        }

        /// <summary>
        /// Reset pin code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void OnReset(object sender, System.EventArgs e)
        {
            await ((IExtendedSessionViewModel)ViewModel).ResetPinCodeAsync();
        }

        /// <summary>
        /// Returning true consumes the back press, so the page cannot be left without unlocking.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // do nothing
            return true;
        }
    }
}
