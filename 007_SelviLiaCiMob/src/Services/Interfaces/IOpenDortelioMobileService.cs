using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.Services.Interfaces
{
    public interface IOpenDortelioMobileService
    {
        /// <summary>
        /// Opens the app of the given package, or else the given address; true when it could.
        /// </summary>
        Task<bool> Launch(string stringUri);
    }
}
