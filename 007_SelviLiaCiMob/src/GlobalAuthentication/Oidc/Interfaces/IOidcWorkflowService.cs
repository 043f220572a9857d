using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Enumerations;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces
{
    /// <summary>
    /// OIDC: the user signs in to the sign-in server in a web view, which registers the device.
    /// </summary>
    public interface IOidcWorkflowService : IAuthenticationWorkflowService
    {
        Task<RegisterResults> RegisterAsync();

        Task<LogoutResults> LogoutAsync();
    }
}
