// Stand-in for the association client of the sign-in server (the server is not rebuilt here): it keeps
// the invitation, the PIN code and the registration in memory; the device has no biometrics.
using System.Linq;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.Services
{
    public class AssociationWorkflowService : IAssociationWorkflowService
    {
        string pinCode;

        public bool IsInvited { get; private set; }

        public bool IsRegistered { get; private set; }

        public bool IsBiometricsAvailable => false;

        public Task<ScanQrCodeResults> ProcessQrCodeAsync(string qrCode)
        {
            IsInvited = !string.IsNullOrEmpty(qrCode);
            return Task.FromResult(IsInvited ? ScanQrCodeResults.QrCodeProcessed : ScanQrCodeResults.InvalidQrCode);
        }

        public Task<PinCodeResults> DefinePinCodeAsync(string pinCode)
        {
            if (string.IsNullOrEmpty(pinCode) || !pinCode.All(char.IsDigit))
                return Task.FromResult(PinCodeResults.InvalidPinCode);
            this.pinCode = pinCode;
            return Task.FromResult(PinCodeResults.Registered);
        }

        public Task<RegisterResults> RegisterAsync(string deviceName)
        {
            IsRegistered = IsInvited && pinCode != null;
            return Task.FromResult(IsRegistered ? RegisterResults.Registered : RegisterResults.Failed);
        }

        public Task<AuthenticateWithPinCodeResults> AuthenticateWithPinCodeAsync(string pinCode) =>
            Task.FromResult(IsRegistered && pinCode == this.pinCode ? AuthenticateWithPinCodeResults.Registered : AuthenticateWithPinCodeResults.WrongPinCode);

        public Task<AuthenticateWithBiometricsResults> AuthenticateUsingBiometricsAsync() =>
            Task.FromResult(AuthenticateWithBiometricsResults.Failed);

        public Task<UnregisterResults> UnregisterAsync()
        {
            IsRegistered = false;
            return Task.FromResult(UnregisterResults.Unregistered);
        }

        public Task ClearRegistrationAsync()
        {
            IsInvited = IsRegistered = false;
            pinCode = null;
            return Task.CompletedTask;
        }
    }
}
