using System.Linq;
using System.Reflection;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Pages
{
    /// <summary>
    /// The budget's opt-in (its messages in turn, then its acceptance), the introduction's video page and the open-bank wait page.
    /// </summary>
    [Collection("Host")]
    public class OptInVideoWaitTests
    {
        /// <summary>
        /// Runs the test under the agreement a sign-in leaves: the opt-in reads whether this user has
        /// opted in.
        /// </summary>
        static void Agreed(System.Action test)
        {
            Start();
            FieldInfo agreement = typeof(SessionState).GetField("info", BindingFlags.Instance | BindingFlags.NonPublic);
            object before = agreement.GetValue(core2.smobile.eventRouter);
            agreement.SetValue(core2.smobile.eventRouter, new conventionInformation { pfmConventionInformation = new PFMConventionInformation() });
            try
            {
                test();
            }
            finally
            {
                agreement.SetValue(core2.smobile.eventRouter, before);
            }
        }

        static string[] Shown(ListView messages) => Tree(messages).OfType<TextView>().Select(text => text.Text).ToArray();

        [Fact]
        public void TheOptInShowsItsThreeMessagesInTurnThenItsAcceptanceAsksForTheOptIn()
        {
            Agreed(() =>
            {
                var services = BankServices.Answer();
                var optIn = new OptInPresenter(new AccountsPage());
                View view = Show(optIn);
                ListView messages = Tree(view).OfType<ListView>().Single();
                Button accept = Find<Button>(Resource.Id.opt_in_done);

                // Each message follows the one before after its delay; the conditions come last.
                for (int shown = 1; shown <= optIn.Items.Length; shown++)
                {
                    SettleUntil(() => optIn.CurrentIndex == shown - 1);
                    Assert.Equal(optIn.Items.Take(shown).Select(item => ((RotatorTextItem)item).Text), Shown(messages));
                    Assert.Equal(ViewStates.Gone, accept.Visibility);
                }
                SettleUntil(() => accept.Visibility == ViewStates.Visible);
                Assert.Equal(ViewStates.Visible, accept.Visibility);

                accept.PerformClick();
                Assert.True(((wsPFMSetOptInStatusIn)services.Requests.Single()).isOptInAccepted);
            });
        }

        [Fact]
        public void BackFromTheBudgetDashboardItsAcceptanceOpenedTheOptInShowsItsThreeMessages()
        {
            Agreed(() =>
            {
                BankServices.Answer(new wsPFMSetOptInStatusOut());
                var optIn = new OptInPresenter(new AccountsPage());
                Show(optIn);
                SignIn();
                Assert.Contains("DashboardPresenter.CreateNavigationEvent", StoppedAt(() => Find<Button>(Resource.Id.opt_in_done).PerformClick()));
                // As the route builds it, its first load unanswered.
                ShowLoading(new DashboardPresenter(new PfmCategoriesScreen()));

                Assert.Null(User("back"));
                Settle();

                Assert.Equal(optIn.Items.Select(item => ((RotatorTextItem)item).Text), Shown(Tree(((AccountsPage)optIn.GetVC()).View).OfType<ListView>().Single()));
            });
        }

        /// <summary>
        /// Runs the main loop until the delayed work has brought the screen to this state, or ten
        /// seconds have passed.
        /// </summary>
        static void SettleUntil(System.Func<bool> reached)
        {
            System.DateTime end = System.DateTime.UtcNow.AddSeconds(10);
            do
                Settle();
            while (!reached() && System.DateTime.UtcNow < end);
        }

        [Fact]
        public void TheIntroductionsFirstButtonPlaysThePrivacyVideo()
        {
            Start();
            Show(new RotatorSectionScreen(new PlaceholderScreen()));

            Assert.Null(User("click entete_first_button"));
            Settle();
            VideoView video = Tree(((VideoPage)Router.Peek()).View).OfType<VideoView>().Single();
            Assert.Equal(core2.smobile.ApiUrls.GetPrivacyUrl(), video.VideoPath);
        }

        [Fact]
        public void AnOpenBankWaitPageShowsItsStatusLabel()
        {
            Start();
            Show(new OpenBankPage(new WaitScreen(), null));

            Assert.NotNull(Find<TextView>(Resource.Id.status_label));
        }
    }
}
