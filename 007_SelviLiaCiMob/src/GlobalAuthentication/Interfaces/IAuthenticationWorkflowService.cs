using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Interfaces
{
    /// <summary>
    /// Client of the sign-in server for one workflow (association or OIDC).
    /// </summary>
    public interface IAuthenticationWorkflowService
    {
        bool IsRegistered { get; }

        Task<PinCodeResults> DefinePinCodeAsync(string pinCode);

        Task<UnregisterResults> UnregisterAsync();
    }
}
