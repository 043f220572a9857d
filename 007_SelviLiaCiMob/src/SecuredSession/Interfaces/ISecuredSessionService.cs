using System.Threading.Tasks;
using SelviLia.Ci.Mob.SecuredSession.Enumerations;

namespace SelviLia.Ci.Mob.SecuredSession.Interfaces
{
    /// <summary>
    /// Keeps the session locked behind a PIN code (or biometrics) once one is set.
    /// </summary>
    public interface ISecuredSessionService
    {
        bool HasPinCode { get; }

        bool IsBiometricsAvailable { get; }

        Task<SetPinCodeResults> SetPinCodeAsync(string pinCode);

        Task<UnlockWithPinCodeResults> UnlockWithPinCodeAsync(string pinCode);

        Task<UnlockWithBiometricsResults> UnlockUsingBiometricsAsync();

        Task<ResetPinCodeResults> ResetPinCodeAsync();
    }
}
