using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.Interfaces
{
    public interface INavigationService
    {
        Task NavigateToAsync<TViewModel>();
    }
}
