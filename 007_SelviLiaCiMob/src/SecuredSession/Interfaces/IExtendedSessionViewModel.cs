using System.Threading.Tasks;
using SelviLia.Ci.Mob.SecuredSession.Enumerations;

namespace SelviLia.Ci.Mob.SecuredSession.Interfaces
{
    public interface IExtendedSessionViewModel : ISessionViewModel
    {
        Task NotifyViewAsync();

        Task<SetPinCodeResults> SetPinCodeAsync();

        Task<UnlockWithPinCodeResults> UnlockWithPinCodeAsync();

        Task<UnlockWithBiometricsResults> UnlockUsingBiometricsAsync();

        Task<ResetPinCodeResults> ResetPinCodeAsync();
    }
}
