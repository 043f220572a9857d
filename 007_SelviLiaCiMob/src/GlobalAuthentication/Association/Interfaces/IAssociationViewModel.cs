using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces
{
    public interface IAssociationViewModel : IAuthCapableViewModel, IAuthenticationViewModel
    {
        Task<ScanQrCodeResults> ScanQrCodeAsync();
    }
}
