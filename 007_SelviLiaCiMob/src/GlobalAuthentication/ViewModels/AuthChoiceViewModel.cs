using System;
using System.Threading.Tasks;
using System.Windows.Input;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Association.ViewModels;
using SelviLia.Ci.Mob.GlobalAuthentication.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Interfaces;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.ViewModels;
using SelviLia.Ci.Mob.GlobalAuthentication.Resources;
using SelviLia.Ci.Mob.Interfaces;
using SelviLia.Ci.Mob.Messaging;
using SelviLia.Ci.Mob.Utilities;
using SelviLia.Ci.Mob.ViewModels.Base;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.GlobalAuthentication.ViewModels
{
    /// <summary>
    /// Choice of the sign-in workflow, association or OIDC. Once one is chosen, the other can't be
    /// chosen until the choice is reset; after the user has read the confirmation, the next step
    /// opens the chosen workflow's view and closes this one.
    /// </summary>
    public class AuthChoiceViewModel : ViewModelBase, IAuthenticationViewModel
    {
        const string AssociationMode = "ASSOCIATION";
        const string OidcMode = "OIDC";

        readonly IAssociationWorkflowService associationService;
        readonly IOidcWorkflowService oidcService;
        readonly IAuthenticationUINavigationService navigationService;
        IAuthenticationWorkflowService currentWorkflow;
        string currentStatus, currentMode;
        bool associationOptionEnabled, oidcOptionEnabled, resetWorflowEnabled;

        public AuthChoiceViewModel(IAssociationWorkflowService associationService, IOidcWorkflowService oidcService,
            IAuthenticationUINavigationService navigationService)
        {
            this.associationService = associationService;
            this.oidcService = oidcService;
            this.navigationService = navigationService;
            SelectAssociationCommand = new Command(() => SelectWorkflow(associationService));
            SelectOidcCommand = new Command(() => SelectWorkflow(oidcService));
            ResetCurrentWorkflowCommand = new Command(() => SelectWorkflow(null));
            MoveToNextStepCommand = new Command(async () => await MoveToNextStepAsync());
            UpdateState();
        }

        public Action CloseAction { get; set; }

        public ICommand SelectAssociationCommand { get; }
        public ICommand SelectOidcCommand { get; }
        public ICommand ResetCurrentWorkflowCommand { get; }
        public ICommand MoveToNextStepCommand { get; }

        public string CurrentStatus { get => currentStatus; private set => SetProperty(ref currentStatus, value); }
        public string CurrentMode { get => currentMode; private set => SetProperty(ref currentMode, value); }
        public bool AssociationOptionEnabled { get => associationOptionEnabled; private set => SetProperty(ref associationOptionEnabled, value); }
        public bool OidcOptionEnabled { get => oidcOptionEnabled; private set => SetProperty(ref oidcOptionEnabled, value); }
        public bool ResetWorflowEnabled { get => resetWorflowEnabled; private set => SetProperty(ref resetWorflowEnabled, value); }

        public SelectAuthWorkflowResults SelectWorkflow(IAuthenticationWorkflowService workflow)
        {
            if (workflow != null && currentWorkflow != null)
            {
                MessagingHelper<AuthChoiceViewModel>.SendErrorMessage(this, CurrentMode);
                return SelectAuthWorkflowResults.ERROR;
            }
            currentWorkflow = workflow;
            UpdateState();
            if (workflow != null)
                MessagingHelper<AuthChoiceViewModel>.SendInformationMessage(this, CurrentMode);
            return SelectAuthWorkflowResults.SUCCESS;
        }

        public Task NotifyViewAsync()
        {
            UpdateState();
            return Task.CompletedTask;
        }

        void UpdateState()
        {
            CurrentMode = currentWorkflow == null ? string.Empty : currentWorkflow == associationService ? AssociationMode : OidcMode;
            CurrentStatus = currentWorkflow == null ? string.Empty : currentWorkflow.IsRegistered ? Strings.Registered : Strings.Unregistered;
            AssociationOptionEnabled = OidcOptionEnabled = currentWorkflow == null;
            ResetWorflowEnabled = currentWorkflow != null;
        }

        async Task MoveToNextStepAsync()
        {
            var navigation = DependencyInjectionHelper.Resolve<INavigationService>();
            if (currentWorkflow == associationService)
                await navigation.NavigateToAsync<AssociationViewModel>();
            else if (currentWorkflow == oidcService)
                await navigation.NavigateToAsync<OidcViewModel>();
            CloseAction?.Invoke();
        }

        public Task CloseAsync(IAuthenticationUI authenticationUI) => navigationService.Hide(authenticationUI);
    }
}
