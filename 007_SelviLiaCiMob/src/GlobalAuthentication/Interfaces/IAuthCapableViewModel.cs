using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Interfaces
{
    public interface IAuthCapableViewModel
    {
        Task NotifyViewAsync();

        Task<RegisterResults> RegisterAsync();

        Task<AuthenticateWithPinCodeResults> AuthenticateWithPinCodeAsync();

        Task<AuthenticateWithBiometricsResults> AuthenticateUsingBiometricsAsync();

        Task<UnregisterResults> UnregisterAsync();

        Task ClearRegistrationAsync();
    }
}
