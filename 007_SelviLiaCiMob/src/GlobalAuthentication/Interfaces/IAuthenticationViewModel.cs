using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Interfaces
{
    public interface IAuthenticationViewModel
    {
        Task CloseAsync(IAuthenticationUI authenticationUI);
    }
}
