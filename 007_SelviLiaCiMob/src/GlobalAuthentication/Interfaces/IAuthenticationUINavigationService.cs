using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Interfaces
{
    public interface IAuthenticationUINavigationService
    {
        Task Show(IAuthenticationUI authenticationUI);

        Task Hide(IAuthenticationUI authenticationUI);
    }
}
