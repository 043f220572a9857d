using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.ViewModels.Base;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.ViewModels
{
    /// <summary>
    /// Steps of the association: scan the invitation QR code, register with a PIN code and a device
    /// name, then sign in with the PIN code or biometrics, or unregister. Each step needs the network,
    /// hands over to the workflow service and refreshes the flags that enable the buttons.
    /// </summary>
    public class AssociationUIViewModel : ViewModelBase
    {
        readonly IPermissionsService permissionsService;
        readonly IConnectivityService connectivityService;
        readonly IScanningService scanningService;
        readonly IAssociationWorkflowService associationService;
        readonly IAuthenticationUINavigationService navigationService;

        string pinCode;
        string userDefinedDeviceName;
        bool canScan, showUserData, isRegistered, canRegister, canAuthenticateWithPinCode, canAuthenticateUsingBiometrics, canUnregister;

        public AssociationUIViewModel(IPermissionsService permissionsService, IConnectivityService connectivityService,
            IScanningService scanningService, IAssociationWorkflowService associationService,
            IAuthenticationUINavigationService associationUINavigationService)
        {
            this.permissionsService = permissionsService;
            this.connectivityService = connectivityService;
            this.scanningService = scanningService;
            this.associationService = associationService;
            navigationService = associationUINavigationService;
            UpdateFlags();
        }

        public string PinCode
        {
            get => pinCode;
            set { SetProperty(ref pinCode, value); UpdateFlags(); }
        }

        public string UserDefinedDeviceName
        {
            get => userDefinedDeviceName;
            set { SetProperty(ref userDefinedDeviceName, value); UpdateFlags(); }
        }

        public bool CanScan { get => canScan; private set => SetProperty(ref canScan, value); }
        public bool ShowUserData { get => showUserData; private set => SetProperty(ref showUserData, value); }
        public bool IsRegistered { get => isRegistered; private set => SetProperty(ref isRegistered, value); }
        public bool CanRegister { get => canRegister; private set => SetProperty(ref canRegister, value); }
        public bool CanAuthenticateWithPinCode { get => canAuthenticateWithPinCode; private set => SetProperty(ref canAuthenticateWithPinCode, value); }
        public bool CanAuthenticateUsingBiometrics { get => canAuthenticateUsingBiometrics; private set => SetProperty(ref canAuthenticateUsingBiometrics, value); }
        public bool CanUnregister { get => canUnregister; private set => SetProperty(ref canUnregister, value); }

        public Task NotifyViewAsync()
        {
            UpdateFlags();
            return Task.CompletedTask;
        }

        void UpdateFlags()
        {
            var invited = associationService.IsInvited;
            IsRegistered = associationService.IsRegistered;
            CanScan = !invited;
            ShowUserData = invited;
            CanRegister = invited && !IsRegistered && !string.IsNullOrEmpty(PinCode) && !string.IsNullOrEmpty(UserDefinedDeviceName);
            CanAuthenticateWithPinCode = IsRegistered && !string.IsNullOrEmpty(PinCode);
            CanAuthenticateUsingBiometrics = IsRegistered && associationService.IsBiometricsAvailable;
            CanUnregister = IsRegistered;
        }

        public virtual async Task<ScanQrCodeResults> ScanQrCodeAsync()
        {
            if (!connectivityService.IsConnected)
                return ScanQrCodeResults.NoConnectivity;
            if (!await permissionsService.RequestCameraAsync())
                return ScanQrCodeResults.PermissionDenied;
            var qrCode = await scanningService.ScanQrCodeAsync();
            if (qrCode == null)
                return ScanQrCodeResults.Cancelled;
            var result = await associationService.ProcessQrCodeAsync(qrCode);
            await NotifyViewAsync();
            return result;
        }

        public virtual Task<PinCodeResults> DefinePinCodeHelperAsync() => associationService.DefinePinCodeAsync(PinCode);

        public virtual async Task<RegisterResults> RegisterAsync()
        {
            if (!connectivityService.IsConnected)
                return RegisterResults.NoConnectivity;
            if (await DefinePinCodeHelperAsync() == PinCodeResults.InvalidPinCode)
                return RegisterResults.InvalidPinCode;
            var result = await associationService.RegisterAsync(UserDefinedDeviceName);
            await NotifyViewAsync();
            return result;
        }

        public virtual async Task<AuthenticateWithPinCodeResults> AuthenticateWithPinCodeAsync()
        {
            if (!connectivityService.IsConnected)
                return AuthenticateWithPinCodeResults.NoConnectivity;
            return await associationService.AuthenticateWithPinCodeAsync(PinCode);
        }

        public virtual async Task<AuthenticateWithBiometricsResults> AuthenticateUsingBiometricsAsync()
        {
            if (!connectivityService.IsConnected)
                return AuthenticateWithBiometricsResults.NoConnectivity;
            return await associationService.AuthenticateUsingBiometricsAsync();
        }

        public virtual async Task<UnregisterResults> UnregisterAsync()
        {
            if (!connectivityService.IsConnected)
                return UnregisterResults.NoConnectivity;
            var result = await associationService.UnregisterAsync();
            await NotifyViewAsync();
            return result;
        }

        public virtual async Task ClearRegistrationAsync()
        {
            await associationService.ClearRegistrationAsync();
            PinCode = null;
            await NotifyViewAsync();
        }

        public Task CloseAsync(IAuthenticationUI authenticationUI) => navigationService.Hide(authenticationUI);
    }
}
