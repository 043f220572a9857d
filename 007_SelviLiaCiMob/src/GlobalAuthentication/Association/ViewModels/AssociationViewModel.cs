/*
 * Adds user feedback on top of the association workflow steps of the base view model. Each
 * override awaits the base step, then sends an information or error message through
 * MessagingHelper, and returns the base result unchanged. Scanning and PIN definition report only
 * failures, while registration, authentication, unregistration and reset also report success. The
 * constructor resolves the optional dialog and navigation services and logs, rather than throws,
 * when either cannot be resolved.
 */
using SelviLia.Ci.Mob.Exceptions;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Logging;
using SelviLia.Ci.Mob.Messaging;
using SelviLia.Ci.Mob.Utilities;
using System;
using GlobalAuthenticationResources = SelviLia.Ci.Mob.GlobalAuthentication.Resources;
using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Association.ViewModels
{
    public class AssociationViewModel : AssociationUIViewModel, IAssociationViewModel
    {
        /// <summary>
        /// Assigned only in the constructor and left null if resolution fails, so derived code must
        /// check it before use.
        /// </summary>
        protected readonly IUserDialogsService DialogService;
        protected readonly INavigationService NavigationService;

        #region -- Public constructor --
        public AssociationViewModel(
            IConnectivityService connectivityService, 
            IPermissionsService permissionsService,
            IScanningService scanningService,
            IAssociationWorkflowService associationService,
            IAuthenticationUINavigationService associationUINavigationService)
                : base(permissionsService, connectivityService, scanningService, associationService, associationUINavigationService)
        {
            // The base constructor has already run. Both catch branches swallow the failure, so a
            // missing registration never stops construction.
            try
            {
                DialogService = DependencyInjectionHelper.Resolve<IUserDialogsService>();
            }
            catch (DependencyInjectionException)
            {
                // A DependencyInjectionException means the service is not registered. Any other
                // exception is logged separately below.
                Logger.Warning("No DialogService registered, page navigation only");
            }
            catch (Exception exception)
            {
                Logger.Exception("No context defined when running unit tests", exception);
            }

            // Resolved independently of the dialog service, so one can be set while the other
            // stays null.
            try
            {
                NavigationService = DependencyInjectionHelper.Resolve<INavigationService>();
            }
            catch (DependencyInjectionException)
            {
                Logger.Warning("No NavigationService registered, page navigation only");
            }
            catch (Exception exception)
            {
                Logger.Exception("No context defined when running unit tests", exception);
            }
        }
        #endregion

        public async override Task<Enumerations.ScanQrCodeResults> ScanQrCodeAsync()
        {
            // The base step runs to completion before any message is sent. If it throws, the
            // exception propagates and no message is published; the same holds for every override
            // below.
            Enumerations.ScanQrCodeResults result = await base.ScanQrCodeAsync();
            // Any result other than QrCodeProcessed is reported. A result named X produces the
            // text "<ScanError>:X", the resource prefix plus the enum name. Success sends nothing.
            if (!result.Equals(Enumerations.ScanQrCodeResults.QrCodeProcessed))
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, $"{GlobalAuthenticationResources.Errors.ScanError}:{result.ToString()}");
            }
            return result;
        }

        public async override Task<GlobalAuthentication.Enumerations.PinCodeResults> DefinePinCodeHelperAsync()
        {
            GlobalAuthentication.Enumerations.PinCodeResults result = await base.DefinePinCodeHelperAsync();
            // Only Registered counts as success here, and success sends no message. Every other
            // value is appended to the PinCodeError prefix.
            if (!result.Equals(GlobalAuthentication.Enumerations.PinCodeResults.Registered))
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, $"{GlobalAuthenticationResources.Errors.PinCodeError}:{result.ToString()}");
            }
            return result;
        }

        public async override Task<GlobalAuthentication.Enumerations.RegisterResults> RegisterAsync()
        {
            GlobalAuthentication.Enumerations.RegisterResults result = await base.RegisterAsync();
            // Exactly one message is sent: the Registered string on success, otherwise the
            // RegisterError prefix followed by the result name.
            if (result.Equals(GlobalAuthentication.Enumerations.RegisterResults.Registered))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage(this, Auth.Resources.Strings.Registered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, $"{GlobalAuthenticationResources.Errors.RegisterError}:{result.ToString()}");
            }
            return result;
        }

        public async override Task<Enumerations.AuthenticateWithPinCodeResults> AuthenticateWithPinCodeAsync()
        {
            Enumerations.AuthenticateWithPinCodeResults result = await base.AuthenticateWithPinCodeAsync();
            // A failed PIN authentication is reported with the RegisterError prefix, not a
            // separate authentication error. Success uses the Registered string from
            // Auth.Resources.
            if (result.Equals(Enumerations.AuthenticateWithPinCodeResults.Registered))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage(this, Auth.Resources.Strings.Registered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, $"{GlobalAuthenticationResources.Errors.RegisterError}:{result.ToString()}");
            }
            return result;
        }

        public async override Task<Enumerations.AuthenticateWithBiometricsResults> AuthenticateUsingBiometricsAsync()
        {
            Enumerations.AuthenticateWithBiometricsResults result = await base.AuthenticateUsingBiometricsAsync();
            // Works like the PIN case, but the success text comes from the GlobalAuthentication
            // resources rather than Auth.Resources.
            if (result.Equals(Enumerations.AuthenticateWithBiometricsResults.Registered))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage(this, GlobalAuthenticationResources.Strings.Registered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, $"{GlobalAuthenticationResources.Errors.RegisterError}:{result.ToString()}");
            }
            return result;
        }

        public async override Task<GlobalAuthentication.Enumerations.UnregisterResults> UnregisterAsync()
        {
            GlobalAuthentication.Enumerations.UnregisterResults result = await base.UnregisterAsync();
            // The failure message is a fixed resource string and, unlike the other steps, does not
            // include the result name.
            if (result.Equals(GlobalAuthentication.Enumerations.UnregisterResults.Unregistered))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage(this, GlobalAuthenticationResources.Strings.Unregistered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage(this, GlobalAuthenticationResources.Errors.UnregistrationError);
            }
            return result;
        }

        public async override Task ClearRegistrationAsync()
        {
            // The Reset message is sent only after the base clear completes. It is sent
            // unconditionally, since this step returns no result to check.
            await base.ClearRegistrationAsync();
            MessagingHelper<AssociationViewModel>.SendInformationMessage(this, Mob.Resources.Strings.Reset);
            return;
        }

        #region -- INavigationInitialization implementation --
        /// <summary>
        /// InitializeAsync.
        /// </summary>
        /// <returns>The async.</returns>
        public virtual Task InitializeAsync() => Task.FromResult(false);


        /// <summary>
        /// InitializeAsync.
        /// </summary>
        /// <param name="navigationData">Navigation data.</param>
        /// <returns>The async.</returns>
        public virtual Task InitializeAsync(object navigationData) => Task.FromResult(false);
        #endregion
    }
}
