/*
 * Adds user feedback to the OIDC operations it inherits. Each override awaits the base operation
 * first, then sends an information message on success or an error message otherwise through
 * MessagingHelper, and returns the base result unchanged. Callers therefore see the same outcome
 * as the base class, with the message already sent. The two InitializeAsync overloads do nothing.
 */
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Enumerations;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Resources;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Messaging;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.ViewModels
{
    public class OidcViewModel : OidcUIViewModel, IOidcViewModel
    {
        public OidcViewModel(IPermissionsService permissionsService, IConnectivityService connectivityService,
            IOidcWorkflowService oidcService, IAuthenticationUINavigationService oidcUINavigationService) : base(
            permissionsService, connectivityService, oidcService, oidcUINavigationService)
        {
        }

        #region Operations

        /// <summary>
        /// No message is sent when the result is OK. Any other result produces the error text, a
        /// colon and the enum member's name, built by string.Format.
        /// </summary>
        public override async Task<PinCodeResults> DefinePinCodeHelperAsync()
        {
            var result = await base.DefinePinCodeHelperAsync();
            if (!result.Equals(PinCodeResults.OK))
            {
                MessagingHelper<OidcViewModel>.SendErrorMessage(this,
                    string.Format("{0}:{1}", Errors.PinCodeError, result.ToString()));
            }

            return result;
        }

        /// <summary>
        /// The message is sent only after the base registration completes, so listeners never hear
        /// of an attempt that is still running.
        /// </summary>
        public override async Task<RegisterResults> RegisterAsync()
        {
            var result = await base.RegisterAsync();
            if (result.Equals(RegisterResults.SuccessfulRegistration))
            {
                MessagingHelper<OidcViewModel>.SendInformationMessage(this, Auth.Resources.Strings.Registered);
            }
            else
            {
                MessagingHelper<OidcViewModel>.SendErrorMessage(this,
                    string.Format("{0}:{1}", Errors.RegisterError, result.ToString()));
            }

            return result;
        }

        public override async Task<LogoutResults> LogoutAsync()
        {
            var result = await base.LogoutAsync();
            if (result.Equals(LogoutResults.SuccessfulLogout))
            {
                MessagingHelper<OidcViewModel>.SendInformationMessage(this, Strings.Logouted);
            }
            else
            {
                MessagingHelper<OidcViewModel>.SendErrorMessage(this,
                    string.Format("{0}:{1}", Errors.LogoutError, result.ToString()));
            }

            return result;
        }

        /// <summary>
        /// Unlike the other overrides, the error message here holds only the fixed error text,
        /// without the result name.
        /// </summary>
        public override async Task<UnregisterResults> UnregisterAsync()
        {
            var result = await base.UnregisterAsync();
            if (result.Equals(UnregisterResults.SuccessfulUnregistration))
            {
                MessagingHelper<OidcViewModel>.SendInformationMessage(this, Strings.Unregistered);
            }
            else
            {
                MessagingHelper<OidcViewModel>.SendErrorMessage(this, Errors.UnregistrationError);
            }

            return result;
        }
        #endregion
        
        /// <summary>
        /// Returns an already completed task wrapping false, so awaiting it finishes at once;
        /// overrides supply any real setup.
        /// </summary>
        public virtual Task InitializeAsync()
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// The navigation data is ignored here; overrides may use it.
        /// </summary>
        public virtual Task InitializeAsync(object navigationData)
        {
            return Task.FromResult(false);
        }
    }
}
