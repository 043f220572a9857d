using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.SecuredSession.Interfaces
{
    public interface ISessionUINavigationService
    {
        Task Show(ISessionUI sessionUI);

        Task Hide(ISessionUI sessionUI);
    }
}
