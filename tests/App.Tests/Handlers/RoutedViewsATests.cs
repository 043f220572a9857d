using Android.App;
using Android.Widget;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// Routed screens that now build their views: the advisor's call, the number picker and the
    /// onboarding overview, pressed through the host.
    /// </summary>
    [Collection("Host")]
    public class RoutedViewsATests
    {
        [Fact]
        public void TheAdvisorsScreenCallsTheAdvisorAndWritesToThem()
        {
            Start();
            var page = new AdvisorPage(new PhoneCallScreen());
            Show(page);
            Call(page, "OnAdvisorLoaded", new wsGetClientAdvisorIn(), new wsGetClientAdvisorOut { advisorConventionInformation = new AdvisorConventionInformation { phoneNumber = "12 34.56" } });

            Assert.Contains("PhoneCallScreen.OnBranchPhoneClickListener", StoppedAt(() => User("click advisor_branch_phone")));
            Assert.Equal("tel:123456", ActivityThread.Outside.Data.ToString());
            string trace = StoppedAt(() => User("click advisor_branch_refresh"));
            Assert.Contains("PhoneCallScreen.OnBranchRefreshHandler", trace);
            Assert.Contains("AdvisorPage.Navigate", trace);
        }

        [Fact]
        public void TheNumberPickerShowsAndHandsOnThePickedValue()
        {
            Start();
            NumberPickedArgs picked = null;
            Show(new NumberPickerPage("T", 3, 1, 9, args => (picked = args) != null, new NumberPickerPage2(DisplayMode.Rejected)));

            Find<NumberPicker>(Resource.Id.number_picker_wheel).Value = 7;
            Assert.Equal("7", Find<TextView>(Resource.Id.number_picker_value).Text);
            Assert.Null(User("click toolbar_action"));
            Assert.Equal(7, picked.result);
        }

        [Fact]
        public void TheOnboardingOverviewGoesBackOrRestarts()
        {
            Start();
            Show(new WordBookPage(new OoOverviewPage()));

            // Back asks for the strong sign-in, whose page logs under the device id.
            string trace = StoppedAt(() => User("click oo_overview_previous"));
            Assert.Contains("OoOverviewPage.OnPreviousClick", trace);
            Assert.Contains("NavigationControllerBase.Authenticate", trace);
            trace = StoppedAt(() => User("click oo_overview_restart"));
            Assert.Contains("OoOverviewPage.OnRestartClick", trace);
            Assert.Contains("WordBookPage.PublishBecomeOobClient", trace);
        }
    }
}
