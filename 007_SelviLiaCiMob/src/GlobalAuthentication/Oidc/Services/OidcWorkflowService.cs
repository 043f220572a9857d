// Stand-in for the OIDC client of the sign-in server (the server is not rebuilt here): it keeps the
// browser it is given and, in memory, the PIN code and whether the device is registered.
using System.Linq;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Services
{
    public class OidcWorkflowService : IOidcWorkflowService
    {
        public static IEmbeddedWebAuthenticator Browser { get; private set; }

        public static void SetBrowser(IEmbeddedWebAuthenticator browser) => Browser = browser;

        public bool IsRegistered { get; private set; }

        public Task<PinCodeResults> DefinePinCodeAsync(string pinCode) =>
            Task.FromResult(!string.IsNullOrEmpty(pinCode) && pinCode.All(char.IsDigit) ? PinCodeResults.OK : PinCodeResults.InvalidPinCode);

        public Task<RegisterResults> RegisterAsync()
        {
            IsRegistered = true;
            return Task.FromResult(RegisterResults.SuccessfulRegistration);
        }

        public Task<LogoutResults> LogoutAsync() => Task.FromResult(LogoutResults.SuccessfulLogout);

        public Task<UnregisterResults> UnregisterAsync()
        {
            IsRegistered = false;
            return Task.FromResult(UnregisterResults.SuccessfulUnregistration);
        }
    }
}
