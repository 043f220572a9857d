using System;
using App.Tests.Host;
using core2;
using Xunit;

namespace App.Tests.Navigation
{
    /// <summary>
    /// A screen's main action is the toolbar's action item: the activity inflates it, the screen
    /// sets it, and the user's press on it reaches the screen's ActionButtonWasPressed.
    /// </summary>
    [Collection("Host")]
    public class ActionItemTests
    {
        static string Press() => AndroidHost.Program.Execute("click toolbar_action");

        static string ActionItem(int text, bool enabled = true) =>
            "menu item toolbar_action \"" + TranslationExtensions.Translate(StringTable.GetString(text), Dict.Main) + "\"" + (enabled ? "" : " (disabled)") + Environment.NewLine;

        /// <summary>
        /// The transfer as the payment chain's last step builds it from the picked account,
        /// beneficiary, amount and communication.
        /// </summary>
        static PaymentPage Transfer(double amount)
        {
            RunningApp.Show(new PaymentController(new PaymentData
            {
                account = new Account { id = new ID("LU28", 100), balance = new Amount(500, "EUR") },
                beneficiary = new Beneficiary { name = "Anna", iban = "LU280019400644750000" },
                amount = amount,
                communication = new Communication("Rent", "March")
            }, InvokationSource.direct_access));
            return (PaymentPage)RunningApp.Router.Peek();
        }

        [Fact]
        public void TheTransfersActionItemChecksThePaymentFirstAndExecutesItOnceTheCheckPassed()
        {
            RunningApp.Start();
            Transfer(25);
            Assert.Contains(ActionItem(127988), AndroidHost.Program.Render());
            // Blocked start: the payment call logs under the device id before it reaches the services.
            Assert.Contains("RequestPaymentCheck", Assert.ThrowsAny<Exception>(() => Press()).StackTrace);

            RunningApp.Start();
            Transfer(25).HandleVerifyResponse(new wsBusinessError[0]);
            Assert.Contains("RequestPaymentExecution", Assert.ThrowsAny<Exception>(() => Press()).StackTrace);
        }

        [Fact]
        public void AnIncompleteTransfersActionItemIsDisabledAndIgnoresAPress()
        {
            RunningApp.Start();
            Transfer(0);
            Assert.Contains(ActionItem(127988, false), AndroidHost.Program.Render());

            Assert.Equal("toolbar_action is disabled", Press());
        }

        [Fact]
        public void TheSignInScreensActionItemStartsTheStrongSignIn()
        {
            RunningApp.Start();
            var request = new AuthenticationRequest { AuthType = AuthenticationType.Weak };
            RunningApp.Show(new AuthPinScreen(request, request.IsNotOpenBanking(), new StrongAuthFragment()));
            Assert.Contains(ActionItem(101954), AndroidHost.Program.Render());

            // The strong sign-in's screen logs its opening under the device id.
            Assert.Contains("SamlAuthorizationPage", Assert.ThrowsAny<Exception>(() => Press()).StackTrace);
        }
    }
}
