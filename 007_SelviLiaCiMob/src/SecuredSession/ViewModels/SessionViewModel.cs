/*
 * Wraps the base session view model's PIN and biometric operations so each outcome is also
 * published through the messaging helper. A successful PIN setup sends an information message, and
 * any non-success outcome of setup, unlock or reset sends an error message. The result is returned
 * unchanged to the caller. Dialog and navigation services are resolved from the container at
 * construction and stay null if resolution throws.
 */
#nullable enable
using System.Threading.Tasks;

using SelviLia.Ci.Mob.Exceptions;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Logging;
using SelviLia.Ci.Mob.Messaging;
using SelviLia.Ci.Mob.SecuredSession.Enumerations;
using SelviLia.Ci.Mob.SecuredSession.Interfaces;
using SelviLia.Ci.Mob.Utilities;

using static SelviLia.Ci.Mob.Auth.Resources.Errors;
using static SelviLia.Ci.Mob.Auth.Resources.Strings;

namespace SelviLia.Ci.Mob.SecuredSession.ViewModels
{
    public class SessionViewModel : SessionUIViewModel, IExtendedSessionViewModel
    {
        protected readonly IUserDialogsService DialogService;
        protected readonly INavigationService NavigationService;

        public SessionViewModel(ISecuredSessionService secureSessionService, ISessionUINavigationService sessionUINavigationService)
        : base(secureSessionService, sessionUINavigationService)
        {
            // Resolution failures are logged, not rethrown, so DialogService stays null when
            // nothing is registered or the container cannot run, as in unit tests; subclasses must
            // null-check it.
            try { DialogService = DependencyInjectionHelper.Resolve<IUserDialogsService>(); } catch (DependencyInjectionException)
            {
                Logger.Warning("No DialogService registered, page navigation only");
            }
            catch (System.Exception e) { Logger.Exception("No context defined when running unit tests", e); }
            // Same fallback as above: NavigationService may be null after construction.
            try { NavigationService = DependencyInjectionHelper.Resolve<INavigationService>(); } catch (DependencyInjectionException)
            {
                Logger.Warning("No NavigationService registered, page navigation only");
            }
            catch (System.Exception e) { Logger.Exception("No context defined when running unit tests", e); }
        }

        public override async Task<SetPinCodeResults> SetPinCodeAsync()
        {
            var result = await base.SetPinCodeAsync();

            if (result.Equals(SetPinCodeResults.Success))
            {
                MessagingHelper<SessionViewModel>.SendInformationMessage(this, Registered);
            }
            else
            {
                // The error text is the prefix, a colon and the enum member name, so a failed
                // result X yields "prefix:X".
                MessagingHelper<SessionViewModel>.SendErrorMessage(this, $"{RegisterError}:{result.ToString()}");
            }
            return result;
        }

        public override async Task<UnlockWithPinCodeResults> UnlockWithPinCodeAsync()
        {
            var result = await base.UnlockWithPinCodeAsync();

            if (!result.Equals(UnlockWithPinCodeResults.PinCodeOk))
            {
                MessagingHelper<SessionViewModel>.SendErrorMessage(this, $"{RegisterError}:{result.ToString()}");
            }
            return result;
        }

        public override async Task<UnlockWithBiometricsResults> UnlockUsingBiometricsAsync()
        {
            var result = await base.UnlockUsingBiometricsAsync();

            if (!result.Equals(UnlockWithBiometricsResults.Success))
            {
                MessagingHelper<SessionViewModel>.SendErrorMessage(this, $"{RegisterError}:{result.ToString()}");
            }
            return result;
        }

        public override async Task<ResetPinCodeResults> ResetPinCodeAsync()
        {
            var result = await base.ResetPinCodeAsync();

            if (!result.Equals(ResetPinCodeResults.Success))
            {
                // Unlike the other overrides, the reset error message carries no result name.
                MessagingHelper<SessionViewModel>.SendErrorMessage(this, UnregistrationError);
            }
            return result;
        }

        /// <summary>
        /// Override this method with the real implementation when inheriting
        /// </summary>
        public virtual Task InitializeAsync()
        {
            // Completes at once with a boxed false that callers see only as a finished Task.
            return Task.FromResult(false);
        }

        /// <summary>
        /// Override this method with the real implementation when inheriting
        /// </summary>
        public virtual Task InitializeAsync(object navigationData)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Explicit implementation routes the interface call to the base class's NotifyViewAsync;
        /// it is reachable only through an IExtendedSessionViewModel reference.
        /// </summary>
        Task IExtendedSessionViewModel.NotifyViewAsync()
        {
            return base.NotifyViewAsync();
        }
    }
}
