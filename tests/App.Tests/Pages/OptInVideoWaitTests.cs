using System.Linq;
using System.Reflection;
using Android.Views;
using Android.Widget;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Pages
{
    /// <summary>
    /// The budget's opt-in, the introduction's video page and the open-bank wait page.
    /// </summary>
    [Collection("Host")]
    public class OptInVideoWaitTests
    {
        [Fact]
        public void TheOptInShowsItsFirstMessageAndKeepsItsAcceptanceHidden()
        {
            Start();
            // The agreement a sign-in leaves: the opt-in reads whether this user has opted in.
            FieldInfo agreement = typeof(SessionState).GetField("info", BindingFlags.Instance | BindingFlags.NonPublic);
            object before = agreement.GetValue(core2.smobile.eventRouter);
            agreement.SetValue(core2.smobile.eventRouter, new conventionInformation { pfmConventionInformation = new PFMConventionInformation() });
            try
            {
                var optIn = new OptInPresenter(new AccountsPage());
                View view = Show(optIn);

                Assert.Equal(0, optIn.CurrentIndex);
                ListView messages = Tree(view).OfType<ListView>().Single();
                Assert.Equal(new[] { ((RotatorTextItem)optIn.Items[0]).Text }, Tree(messages).OfType<TextView>().Select(text => text.Text));
                Assert.Equal(ViewStates.Gone, Find<Button>(Resource.Id.opt_in_done).Visibility);
            }
            finally
            {
                agreement.SetValue(core2.smobile.eventRouter, before);
            }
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
