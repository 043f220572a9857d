/*
 * Carries out the main menu's item numbers: NavigateTo opens the matching screen or starts a PIN
 * action, and reports whether anything happened. PIN activation, login and deactivation are
 * allowed only in the matching PIN state. Deactivation needs an active session or a PIN login
 * first, and blocking needs strong authentication, before a confirmation prompt runs the action.
 */
using System;
using SupportFragment = Android.Support.V4.App.Fragment;
using core2;
using Android.OS;
using Android.Views;
using AscSupportFragment = Android.Support.V4.App.Fragment;

namespace lu.telvevel.snetmobile
{
    internal sealed class MainMenuScreen : PinAuthScreen
    {
        internal MainMenuScreen():base(new MainMenuList()){ }
        #region navigation
        /// <summary>
        /// Screen items return the result of InvokeNavigation; PIN items return true once started,
        /// and any number not listed returns false.
        /// </summary>
        public override bool NavigateTo(int pItem)
        {
            switch (pItem)
            {
                case 1:
                    AuthenticateAndShowPinGroup();
                    break;
                case 2:
                    return new BeneficiaryManagementScreen(new BeneficiaryListPage()).InvokeNavigation(false);
                case 3:
                    return new PushSettingsPage(new NotificationsFragment()).InvokeNavigation(false);
                case 4:
                    return new PaymentLimitsPage(new ListPage()).InvokeNavigation(false);
                case 5:
                    RequestPinBlocking();
                    break;
                case 6:
                    return new ElectronicDocumentsPage(new ViewSwitcherFragment()).InvokeNavigation(false);
                case 7:
                    return new MenuOrderScreen(new BulletSelectionPage()).InvokeNavigation(false);
                case 8:
                    return new LanguagePage(new BlankPage()).InvokeNavigation(false);
                // Item 11 is activation, so it is refused once a PIN exists; items 12 and 13 are
                // refused until one does.
                case 11:
                    if (smobile.configStore.HasPinConfigured()) return false;
                    ShowLoginPage(true);
                    break;
                case 12:
                    if (!smobile.configStore.HasPinConfigured()) return false;
                    ShowLoginPage(false);
                    break;
                case 13:
                    if (!smobile.configStore.HasPinConfigured()) return false;
                    RequestPinDeactivation();
                    break;
                case 14:
                    return new PinInformationPage(new InfoPage()).InvokeNavigation(false);
                case 16:
                    return new PfmSettingsPresenter(new PfmSettingsPage()).InvokeNavigation(false);
                case 21:
                    return new ProductNavigator(new NavigationListPage()).InvokeNavigation(false);
                case 24:
                    return new CreditCardAccountsPage(new CreditCardListScreen()).InvokeNavigation(false);
                case 25:
                    return new ConsentMenuPage(new ConsentGroupScreen()).InvokeNavigation(false);
                default:
                    return false;
            }
            return true;
        }
        public void RequestPinDeactivation()
        {
            // With no PIN this is a no-op. With a live session the prompt opens at once; otherwise
            // PromptPinDeactivation runs as the login callback.
            if (!smobile.configStore.HasPinConfigured()) return;
            if (smobile.eventRouter.IsSessionActive()) this.PromptPinDeactivation();
            else core2.smobile.Navigator.ShowPinLogin(this.PromptPinDeactivation, core2.AuthenticationSource.App);
        }
        public void ShowLoginPage(bool isActivation)
        {
            // Called by items 11 and 12: activation opens the modal in mode 0, the other case in
            // mode 2.
            new PinModal(isActivation ? 0 : 2, StringTable.GetString(95457)).InvokeWithCallback(true, null);
        }
		public void RequestPinBlocking()
        {
            // On success the blocking prompt opens; on failure the navigator's chain is stopped
            // with true.
            core2.smobile.Navigator.ForceStrongAuthForAction(() => { PromptPinBlocking(); }, () => { smobile.Navigator.StopChain(true); });

        }
        #endregion

        protected override BasePresenter SetupBiometricsStack(Action<bool> pCallback)
        {
            // The caller's callback is handed to a ConditionsView, which becomes the presenter for
            // the biometrics setup.
            return new ConditionsView(pCallback);
        }

        private void PromptPinDeactivation()
        {
            // Rechecked because this also runs after a PIN login, which may end without a session;
            // in that case no prompt is shown.
            if (!core2.smobile.eventRouter.IsSessionActive())
                return;
            ViewController.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(95462), core2.Dict.Main), new System.Action(DeactivePin), null);
        }

        private void PromptPinBlocking()
        {
            // Confirming the prompt runs BlockConvention; no action is attached to the other
            // choice.
            ViewController.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(95431), core2.Dict.Main), new System.Action(BlockConvention), null);

        }
    }
}
