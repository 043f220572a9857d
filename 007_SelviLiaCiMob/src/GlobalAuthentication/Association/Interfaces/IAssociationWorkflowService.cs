using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces
{
    /// <summary>
    /// Association: the device is invited by a QR code, then registered with a PIN code.
    /// </summary>
    public interface IAssociationWorkflowService : IAuthenticationWorkflowService
    {
        /// <summary>
        /// True once an invitation QR code has been processed.
        /// </summary>
        bool IsInvited { get; }

        bool IsBiometricsAvailable { get; }

        Task<ScanQrCodeResults> ProcessQrCodeAsync(string qrCode);

        Task<RegisterResults> RegisterAsync(string deviceName);

        Task<AuthenticateWithPinCodeResults> AuthenticateWithPinCodeAsync(string pinCode);

        Task<AuthenticateWithBiometricsResults> AuthenticateUsingBiometricsAsync();

        Task ClearRegistrationAsync();
    }
}
