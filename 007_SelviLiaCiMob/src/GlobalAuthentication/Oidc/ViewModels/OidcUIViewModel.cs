using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.ViewModels.Base;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.ViewModels
{
    /// <summary>
    /// Steps of the OIDC sign-in: define the PIN code, register by signing in, log out or
    /// unregister; each step that reaches the server needs the network.
    /// </summary>
    public class OidcUIViewModel : ViewModelBase
    {
        readonly IConnectivityService connectivityService;
        readonly IOidcWorkflowService oidcService;
        readonly IAuthenticationUINavigationService navigationService;
        string pinCode;

        public OidcUIViewModel(IPermissionsService permissionsService, IConnectivityService connectivityService,
            IOidcWorkflowService oidcService, IAuthenticationUINavigationService oidcUINavigationService)
        {
            this.connectivityService = connectivityService;
            this.oidcService = oidcService;
            navigationService = oidcUINavigationService;
        }

        public string PinCode
        {
            get => pinCode;
            set => SetProperty(ref pinCode, value);
        }

        public virtual Task<PinCodeResults> DefinePinCodeHelperAsync() => oidcService.DefinePinCodeAsync(PinCode);

        public virtual async Task<RegisterResults> RegisterAsync()
        {
            if (!connectivityService.IsConnected)
                return RegisterResults.NoConnectivity;
            if (await DefinePinCodeHelperAsync() == PinCodeResults.InvalidPinCode)
                return RegisterResults.InvalidPinCode;
            return await oidcService.RegisterAsync();
        }

        public virtual async Task<LogoutResults> LogoutAsync()
        {
            if (!connectivityService.IsConnected)
                return LogoutResults.NoConnectivity;
            return await oidcService.LogoutAsync();
        }

        public virtual async Task<UnregisterResults> UnregisterAsync()
        {
            if (!connectivityService.IsConnected)
                return UnregisterResults.NoConnectivity;
            return await oidcService.UnregisterAsync();
        }

        public Task CloseAsync(IAuthenticationUI authenticationUI) => navigationService.Hide(authenticationUI);
    }
}
