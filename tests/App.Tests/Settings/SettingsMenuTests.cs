using System.Linq;
using App.Tests.Host;
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Settings
{
    /// <summary>
    /// The settings menu and the screens it opens: push settings, payment limits, menu order,
    /// language and the PIN entry.
    /// </summary>
    [Collection("Host")]
    public class SettingsMenuTests
    {
        [Fact]
        public void TheMenuListsItsItemsAndOpensThePinGroupAtItsPlace()
        {
            Start();
            Show(new MainMenuScreen());
            var list = Find<ExpandableListView>(Resource.Id.menu_list);

            Assert.Equal(13, list.ChildCount);
            // The fourth item (5) blocks access, after a strong sign-in.
            Assert.Contains("MainMenuScreen.RequestPinBlocking", StoppedAt(() => list.GetChildAt(3).PerformClick()));
            // Signed in, the PIN group (1) opens where ExpandPINGroup looks, with its actions.
            SignIn();
            list.GetChildAt(12).PerformClick();
            Assert.Equal(16, list.ChildCount);
            // With no PIN set, activation (11) opens the PIN entry and a change (12) is refused.
            Assert.Contains("MainMenuScreen.ShowLoginPage", StoppedAt(() => list.GetChildAt(13).PerformClick()));
            list.GetChildAt(14).PerformClick();
            Assert.IsType<MainMenuList>(Router.Peek());
            // A tap on the open group closes it.
            list.GetChildAt(12).PerformClick();
            Assert.False(list.IsGroupExpanded(12));
        }

        [Fact]
        public void PushSettingsListTheParametersAndASwitchTogglesItsParameter()
        {
            Start();
            var page = new PushSettingsPage(new NotificationsFragment());
            View view = Show(page);
            var on = new PushParameter { enabled = true, enabledOnServer = true };
            Call(page, "OnConfigurationLoaded", new wsGetPushConfigurationIn(), new wsGetPushConfigurationOut { configuration = new[] { new PushParameter(), on } });

            CompoundButton[] switches = Tree(view).OfType<CompoundButton>().ToArray();
            Assert.Equal(2, switches.Length);
            // Turned off, the parameter is off and the change can be saved.
            switches[1].PerformClick();
            Assert.False(on.enabled);
            Assert.True(RunningApp.ActionItem.Enabled);
        }

        [Fact]
        public void PaymentLimitsListTheirTuples()
        {
            Start();
            var page = new PaymentLimitsPage(new ListPage());
            View view = Show(page);
            page.OnLimitsLoaded(null, new wsGetLimitsOut { limits = new[] { new LimitTuple { id = new ID("daily", 0), amount = new Amount { value = -250 } } } });

            Assert.Contains("daily", Tree(view).OfType<TextView>().Select(text => text.Text));
        }

        [Fact]
        public void TheMenuOrderListsTheRotatorsBullets()
        {
            Start();
            View view = Show(new MenuOrderScreen(new BulletSelectionPage()));

            ListView list = Tree(view).OfType<ListView>().Single();
            Assert.Equal(rotatorConfiguration.GetBulletConfigurations().Count(c => !c.invisible), list.ChildCount);
        }

        [Fact]
        public void TheLanguagesMarkTheCurrentOneAndATapAppliesOne()
        {
            Start();
            var page = new LanguagePage(new BlankPage());
            page.Preferences.AddPair("current", page.CurrentLanguage);
            page.Preferences.AddPair("en", "en");
            ListView list = Tree(Show(page)).OfType<ListView>().Single();

            Assert.Equal(new[] { false, false, false, false, true, false }, Enumerable.Range(0, list.ChildCount).Select(row => list.GetChildAt(row).Activated));
            // A language change is logged under the device id.
            Assert.Contains("LanguagePage.ApplyLanguage", StoppedAt(() => list.GetChildAt(5).PerformClick()));
        }

        [Fact]
        public void ThePinEntryShowsItsModeAndChecksAVerificationAgainstThePin()
        {
            Start();
            var modal = new PinModal(0, PinModal.DefaultId);
            Show(modal);
            Assert.Equal(((PinEntryPage)modal.GetVC()).Label, Find<TextView>(Resource.Id.pin_entry_label).Text);
            Assert.Equal(ViewStates.Visible, RunningApp.ActionItem.Visibility);

            Show(new PinModal(2, "1234"));
            Assert.Equal(ViewStates.Gone, RunningApp.ActionItem.Visibility);
            foreach (char digit in "1235")
                User("click button" + digit);
            Assert.Equal(ViewStates.Invisible, Find<View>(Resource.Id.pin_clear_button).Visibility);
        }
    }
}
