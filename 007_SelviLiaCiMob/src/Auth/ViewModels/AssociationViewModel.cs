using System.Threading.Tasks;
using Xamarin.Essentials;
using SelviLia.Ci.Mob.Auth.Enumerations;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Utilities;
using SelviLia.Ci.Mob.Logging;
using SelviLia.Ci.Mob.Exceptions;
using SelviLia.Ci.Mob.Messaging;
using SelviLia.Ci.Mob.Authentication.Interfaces;
using SelviLia.Ci.Mob.Auth.Interfaces;

namespace SelviLia.Ci.Mob.Auth.ViewModels
{
    /// <summary>
    /// Association view model providing views and manipulations for the association management<br/>
    /// DEPRECATED
    /// </summary>
    [System.Obsolete]
    public class AssociationViewModel : AssociationUIViewModel, IExtendedAssociationViewModel, INavigationInitialization
    {

#region Protected properties

        /// <summary>
        /// Dialog UI service for setup
        /// </summary>
        protected readonly IUserDialogsService DialogService;

        /// <summary>
        /// Navigation service to define routes, passing data and iniatilize pages iteratively
        /// </summary>
        protected readonly INavigationService NavigationService;

#endregion Protected properties

#region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connectivityService">Injected connectivity service</param>
        /// <param name="permissionsService">Injected permissions service</param>
        /// <param name="scanningService">Injected scanning service</param>
        /// <param name="associationService">Injected association service</param>
        /// <param name="associationUINavigationService">Injected association UI navigation service</param>
        public AssociationViewModel (IConnectivityService connectivityService, 
                                     IPermissionsService permissionsService,
                                     IScanningService scanningService, 
                                     IAuthenticationWorkflowService associationService,
                                     IAssociationUINavigationService associationUINavigationService) : base (connectivityService,  permissionsService, scanningService, associationService, associationUINavigationService)
        {
            // Get the registered DialogService
            try
            {
                // If resolution fails, DialogService stays null for the life of the instance, so
                // any later use must allow for a missing dialog service.
                DialogService = DependencyInjectionHelper.Resolve<IUserDialogsService>();
            }
            catch (DependencyInjectionException)
            {
                // The dialog service is only required for navigation
                Logger.Warning ("No DialogService registered, page navigation only");
            }
            catch (System.Exception ex)
            {
                // For unit testing: no context defined
                Logger.Exception ("No context defined when running unit tests", ex);
            }

            // Get the registered NavigationService
            try
            {
                // Resolution failures are logged rather than rethrown, so construction still
                // succeeds and NavigationService may be null.
                NavigationService = DependencyInjectionHelper.Resolve<INavigationService>();
            }
            catch (DependencyInjectionException)
            {
                Logger.Warning ("No NavigationService registered, page navigation only");
            }
            catch (System.Exception ex)
            {
                // For unit testing: no context defined
                Logger.Exception ("No context defined when running unit tests", ex);
            }
        }

#endregion Constructors

#region Public methods

        /// <summary>
        /// Launches the QR code scan capture through the <see cref="IScanningService"/> service<br/>
        /// </summary>
        /// <returns>The operation result <see cref="ScanQrCodeResults"/> </returns>
        public async override Task<ScanQrCodeResults> ScanQrCodeAsync ()
        {
            // The base class performs the scan; this override only adds user feedback and returns
            // the base result unchanged.
            ScanQrCodeResults result = await base.ScanQrCodeAsync();

            // Any result other than Success counts as a failure, and its enum name is appended to
            // the error text so the exact outcome reaches the user.
            if (!result.Equals (ScanQrCodeResults.Success))
            {
                // The message is sent with this view model as the sender, so subscribers listening
                // for AssociationViewModel receive it.
                MessagingHelper<AssociationViewModel>.SendErrorMessage (this, $"{Resources.Errors.ScanError}:{result.ToString()}");
            }

            return result;
        }


        /// <summary>
        /// Launches the registration service<br/>
        /// </summary>
        /// <returns>The registration success if in success</returns>
        public async override Task<RegisterResults> RegisterAsync ()
        {
            var result = await base.RegisterAsync();

            // Only Registered is treated as success; every other RegisterResults value produces an
            // error message.
            if (result.Equals (RegisterResults.Registered))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage (this, Resources.Strings.Registered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage (this, $"{Resources.Errors.RegisterError}:{result.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Launches the authentication sequence<br/>
        /// </summary>
        /// <returns>The authetication success if in success</returns>
        public async override Task<AuthenticateWithPinCodeResults> AuthenticateWithPinCodeAsync ()
        {
            var result = await base.AuthenticateWithPinCodeAsync();

            // PIN authentication reuses the registration success text and error prefix, so the
            // user sees the same wording as for registering.
            if (result.Equals (AuthenticateWithPinCodeResults.Authenticated))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage (this, Resources.Strings.Registered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage (this, $"{Resources.Errors.RegisterError}:{result.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Launches the authentication sequence<br/>
        /// </summary>
        /// <returns>The authetication success if in success</returns>
        public async override Task<AuthenticateWithBiometricsResults> AuthenticateUsingBiometricsAsync ()
        {
            var result = await base.AuthenticateUsingBiometricsAsync();

            // Biometric authentication also reuses the registration texts; only the Authenticated
            // value counts as success.
            if (result.Equals (AuthenticateWithBiometricsResults.Authenticated))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage (this, Resources.Strings.Registered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage (this, $"{Resources.Errors.RegisterError}:{result.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Unregister the security customer profile<br/>
        /// Secured customer will have to register again next time <br/>
        /// without loosing its signed up credentials<br/>
        /// </summary>
        /// <returns>The unregistration  success if in success</returns>
        public async override Task<UnregisterResults> UnregisterAsync ()
        {
            var result = await base.UnregisterAsync();

            // The unregistration error message omits the result value, unlike the other
            // operations.
            if (result.Equals (UnregisterResults.Unregistered))
            {
                MessagingHelper<AssociationViewModel>.SendInformationMessage (this, Resources.Strings.Unregistered);
            }
            else
            {
                MessagingHelper<AssociationViewModel>.SendErrorMessage (this, Resources.Errors.UnregistrationError);
            }

            return result;
        }

        /// <summary>
        /// Reset all the main keystores<br/>
        /// If Invited and Signed, will return to the associated state<br/>
        /// A User Context is defined after Register or a successfull login<br/>
        /// </summary>
        public async override Task ClearRegistrationAsync ()
        {
            // The reset message is sent once the base call completes without throwing; no result
            // is checked here.
            await base.ClearRegistrationAsync();
            MessagingHelper<AssociationViewModel>.SendInformationMessage (this, SelviLia.Ci.Mob.Resources.Strings.Reset);
        }


        /// <summary>
        /// Entry initialization point without navigation data
        /// </summary>
        /// <returns>The <see cref="Task"/> executed</returns>
        public virtual Task InitializeAsync ()
        {
            // Returns an already completed task, so callers awaiting initialization continue at
            // once; subclasses override this to do real work.
            return Task.FromResult (false);
        }

        /// <summary>
        /// Entry initialization point with navigation data
        /// </summary>
        /// <param name="navigationData">Parameter data</param>
        /// <returns>The <see cref="Task"/> executed</returns>
        public virtual Task InitializeAsync (object navigationData)
        {
            // The navigation data is ignored here, and the completed task lets navigation proceed
            // straight away.
            return Task.FromResult (false);
        }

        /// <summary>
        /// Override the internal implementation with ExplicitInterface keyword for IExtendedAssociationViewMode
        /// </summary>
        /// <returns> The task for the processing</returns>
        Task IExtendedAssociationViewModel.NotifyViewAsync()
        {
            // The explicit interface implementation forwards to the base method, making
            // NotifyViewAsync reachable through IExtendedAssociationViewModel.
            return base.NotifyViewAsync ();
        }

#endregion Public methods
    }
}
