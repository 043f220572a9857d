using System.Threading.Tasks;
using SelviLia.Ci.Mob.SecuredSession.Enumerations;
using SelviLia.Ci.Mob.SecuredSession.Interfaces;
using SelviLia.Ci.Mob.ViewModels.Base;

namespace SelviLia.Ci.Mob.SecuredSession.ViewModels
{
    /// <summary>
    /// The lock of the secured session: first a PIN code is set, then the session is unlocked with
    /// it (or biometrics); resetting drops the PIN code so a new one can be set.
    /// </summary>
    public class SessionUIViewModel : ViewModelBase
    {
        readonly ISecuredSessionService securedSessionService;
        string pinCode;
        bool canSet, canUnlockWithPinCode, canUnlockUsingBiometrics;

        public SessionUIViewModel(ISecuredSessionService securedSessionService, ISessionUINavigationService sessionUINavigationService)
        {
            this.securedSessionService = securedSessionService;
            UpdateFlags();
        }

        public string PinCode
        {
            get => pinCode;
            set { SetProperty(ref pinCode, value); UpdateFlags(); }
        }

        public bool CanSet { get => canSet; private set => SetProperty(ref canSet, value); }
        public bool CanUnlockWithPinCode { get => canUnlockWithPinCode; private set => SetProperty(ref canUnlockWithPinCode, value); }
        public bool CanUnlockUsingBiometrics { get => canUnlockUsingBiometrics; private set => SetProperty(ref canUnlockUsingBiometrics, value); }

        protected Task NotifyViewAsync()
        {
            UpdateFlags();
            return Task.CompletedTask;
        }

        void UpdateFlags()
        {
            var hasPinCode = securedSessionService.HasPinCode;
            CanSet = !hasPinCode;
            CanUnlockWithPinCode = hasPinCode && !string.IsNullOrEmpty(PinCode);
            CanUnlockUsingBiometrics = hasPinCode && securedSessionService.IsBiometricsAvailable;
        }

        public virtual async Task<SetPinCodeResults> SetPinCodeAsync()
        {
            var result = await securedSessionService.SetPinCodeAsync(PinCode);
            await NotifyViewAsync();
            return result;
        }

        public virtual Task<UnlockWithPinCodeResults> UnlockWithPinCodeAsync() => securedSessionService.UnlockWithPinCodeAsync(PinCode);

        public virtual Task<UnlockWithBiometricsResults> UnlockUsingBiometricsAsync() => securedSessionService.UnlockUsingBiometricsAsync();

        public virtual async Task<ResetPinCodeResults> ResetPinCodeAsync()
        {
            var result = await securedSessionService.ResetPinCodeAsync();
            PinCode = null;
            await NotifyViewAsync();
            return result;
        }
    }
}
