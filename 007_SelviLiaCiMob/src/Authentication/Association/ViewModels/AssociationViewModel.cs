/*
 * Wraps the base association view model so that each scan, register, authenticate, unregister and
 * reset step reports its outcome through MessagingHelper as an information or error message, then
 * passes the base result back unchanged. The constructor hands every injected service to the base
 * class. A dialog service and a navigation service are resolved separately and may stay null.
 * Initialization does nothing, and the view notification is reachable only through the
 * IAssociationViewModel interface.
 */
namespace SelviLia.Ci.Mob.Authentication.Association.ViewModels
{
    using Interfaces;
    using SelviLia.Ci.Mob.Authentication.Association.Enumerations;
    using SelviLia.Ci.Mob.Authentication.Enumerations;
    using SelviLia.Ci.Mob.Authentication.Interfaces;
    using SelviLia.Ci.Mob.Exceptions;
    using SelviLia.Ci.Mob.Functional;
    using SelviLia.Ci.Mob.Interfaces;
    using SelviLia.Ci.Mob.Logging;
    using SelviLia.Ci.Mob.Messaging;
    using SelviLia.Ci.Mob.Utilities;
    using System;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    [Obsolete]
    public class AssociationViewModel : AssociationUIViewModel, IAssociationViewModel
    {
        /// <summary>
        /// Null when no dialog service could be resolved, so subclasses must check it before use.
        /// </summary>
        protected readonly IUserDialogsService DialogService;
        protected readonly INavigationService NavigationService;

        public AssociationViewModel(
            IConnectivityService connectivityService,
            IPermissionsService permissionsService,
            IScanningService scanningService,
            IAuthenticationWorkflowService associationService,
            Association.Interfaces.IAuthenticationUINavigationService associationUINavigationService)
            : base(connectivityService, permissionsService, scanningService, associationService, associationUINavigationService)
        {
            // A DependencyInjectionException is treated as no registration and logged as a
            // warning. Any other exception, such as a missing context under unit tests, goes to
            // Logger.Exception. In both cases construction continues with the field left null.
            try
            {
                this.DialogService = DependencyInjectionHelper.Resolve<IUserDialogsService>();
            }
            catch (DependencyInjectionException)
            {
                // ignore .. optional
                Logger.Warning("No DialogService registered, page navigation only");
            }
            catch (Exception e)
            {
                //NOTE: DependencyInjectionHelper.Resolve() can throw "No context defined" when running unit tests but it is optional
                Logger.Exception("No context defined when running unit tests", e);
            }

            // Same optional resolution as above, for the navigation service.
            try
            {
                this.NavigationService = DependencyInjectionHelper.Resolve<INavigationService>();
            }
            catch (DependencyInjectionException)
            {
                // ignore .. optional
                Logger.Warning("No NavigationService registered, page navigation only");
            }
            catch (Exception e)
            {
                //NOTE: DependencyInjectionHelper.Resolve() can throw "No context defined" when running unit tests but it is optional
                Logger.Exception("No context defined when running unit tests", e);
            }
        }

        /// <summary>
        /// Prompts camera and scans a QR code
        /// </summary>
        /// <returns></returns>
        public override async Task<ScanQrCodeResults> ScanQrCodeAsync()
        {
            var results = await base.ScanQrCodeAsync();

            // Any value other than Success sends an error whose text is the scan error string, a
            // colon and the enum name of the result, while Success sends nothing. Both paths
            // return the same value.
            if (!results.Equals(ScanQrCodeResults.Success))
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, $"{Auth.Resources.Errors.ScanError}:{results}");
                return results;
            }

            return results;
        }

        /// <summary>
        /// Registers the app
        /// </summary>
        /// <returns></returns>
        public override async Task<RegisterResults> RegisterAsync()
        {
            var results = await base.RegisterAsync();

            if (results.Equals(RegisterResults.Success))
            {
                MessagingHelper<AssociationViewModel>
                    .SendInformationMessage(this, Auth.Resources.Strings.Registered);
            }
            else
            {
                // The failure text is the register error string, a colon and the result's enum
                // name.
                MessagingHelper<AssociationViewModel>
                    .SendErrorMessage(this, $"{Auth.Resources.Errors.RegisterError}:{results}");
            }

            return results;
        }

        /// <summary>
        /// Authenticates using a PIN code
        /// </summary>
        /// <returns></returns>
        public override async Task<AuthenticateWithPinCodeResults> AuthenticateWithPinCodeAsync()
        {
            var results = await base.AuthenticateWithPinCodeAsync();

            // ConfirmationRequired is the only result reported as information, and it reuses the
            // Registered string. Every other result reports the register error with the result
            // appended.
            if (results.Equals(AuthenticateWithPinCodeResults.ConfirmationRequired))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage(this, Auth.Resources.Strings.Registered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, $"{Auth.Resources.Errors.RegisterError}:{results}");
            }

            return results;
        }

        /// <summary>
        /// Authenticates using biometrics
        /// </summary>
        /// <returns></returns>
        public override async Task<AuthenticateWithBiometricsResults> AuthenticateUsingBiometricsAsync()
        {
            var results = await base.AuthenticateUsingBiometricsAsync();

            // The biometrics path reports the same Registered and register error strings as the
            // PIN path, but keys on Success instead.
            if (results.Equals(AuthenticateWithBiometricsResults.Success))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage(this, Auth.Resources.Strings.Registered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, $"{Auth.Resources.Errors.RegisterError}:{results}");
            }

            return results;
        }

        /// <summary>
        /// Unregisters the app
        /// </summary>
        /// <returns></returns>
        public override async Task<UnregisterResults> UnregisterAsync()
        {
            var results = await base.UnregisterAsync();

            if (results.Equals(UnregisterResults.Success))
            {
                MessagingHelper<AssociationViewModel>
                    .SendInformationMessage(this, Auth.Resources.Strings.Unregistered);
            }
            else
            {
                // Unlike the other failures, the unregistration error carries no result name.
                MessagingHelper<AssociationViewModel>
                    .SendErrorMessage(this, Auth.Resources.Errors.UnregistrationError);
            }

            return results;
        }

        /// <summary>
        /// Clear registration.
        /// </summary>
        /// <returns>awaitable</returns>
        public override async Task ClearRegistrationAsync()
        {
            await base.ClearRegistrationAsync();
            // The reset message is sent only after the base clear finishes, and on every normal
            // completion, since there is no result to check. If the base throws, no message is
            // sent.
            MessagingHelper<AssociationViewModel>.SendInformationMessage(this, SelviLia.Ci.Mob.Resources.Strings.Reset);
        }

        public virtual Task InitializeAsync()
        {
            // Returns an already completed task, so awaiting either overload does nothing, and
            // navigationData is ignored.
            return Task.FromResult(false);
        }

        public virtual Task InitializeAsync(object navigationData)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// This is an explicit implementation, so callers holding the class type directly see only
        /// the base NotifyViewAsync, while interface callers reach it through this forwarder.
        /// </summary>
        Task IAssociationViewModel.NotifyViewAsync()
        {
            return base.NotifyViewAsync();
        }
    }
}
