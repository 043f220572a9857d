using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.Interfaces
{
    public interface IPermissionsService
    {
        /// <summary>
        /// Asks for the camera when not granted yet; true when it is granted.
        /// </summary>
        Task<bool> RequestCameraAsync();
    }
}
