using System.Linq;
using Android.App;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.ScreensSZ
{
    [Collection("Host")]
    public class SavingGoalsScreen2Tests
    {
        static PFMSavingGoalOverview Goal(double current, double target) => new PFMSavingGoalOverview
        {
            id = new ID("goal", 1),
            currentAmount = new Amount(current, "EUR"),
            goalAmount = new Amount(target, "EUR")
        };

        [Fact]
        public void AnIncreaseIsCutToWhatIsAvailableAndToTheGoal()
        {
            PFMSavingGoalOverview nearlyReached = Goal(480, 500);
            PFMSavingGoalOverview farAway = Goal(0, 1000);
            var screen = new SavingGoalsScreen2(new[] { nearlyReached, farAway }, new Amount(30, "EUR"), null);

            Amount first = screen.AdjustAmount(nearlyReached.id, new Amount(0, "EUR"), PFMAlimentationTypeEnum.INVEST);
            Assert.Equal(20, first.value);
            Assert.Equal(10, screen.AvailableAmount.value);

            Amount second = screen.AdjustAmount(farAway.id, new Amount(0, "EUR"), PFMAlimentationTypeEnum.INVEST);
            Assert.Equal(10, second.value);
            Assert.Equal(0, screen.AvailableAmount.value);

            Amount refused = new Amount(10, "EUR");
            Assert.Same(refused, screen.AdjustAmount(farAway.id, refused, PFMAlimentationTypeEnum.INVEST));
            Assert.Equal(0, screen.AvailableAmount.value);
        }

        [Fact]
        public void ADecreaseGivesBackToTheAvailableAmountButNeverTakesMoreThanIsSaved()
        {
            PFMSavingGoalOverview goal = Goal(30, 500);
            var screen = new SavingGoalsScreen2(new[] { goal }, new Amount(100, "EUR"), null);

            Amount once = screen.AdjustAmount(goal.id, new Amount(0, "EUR"), PFMAlimentationTypeEnum.DISINVEST);
            Assert.Equal(-25, once.value);
            Assert.Equal(125, screen.AvailableAmount.value);

            Amount twice = screen.AdjustAmount(goal.id, once, PFMAlimentationTypeEnum.DISINVEST);
            Assert.Equal(-30, twice.value);
            Assert.Equal(130, screen.AvailableAmount.value);
        }

        [Fact]
        public void TheAccountsGoalsRouteShowsWhyTheBankRefusedToListThem()
        {
            RunningApp.Start();
            BankServices services = BankServices.Answer();
            RunningApp.SignIn();
            Router.OpenPFMGoalsAlimentation(new Account { id = new ID("S1", 1) });
            RunningApp.Settle();
            Assert.Equal("S1", ((wsPFMGetGoalsForAccountIn)services.Requests.Single()).accountId.key);

            // The bank's answer, once the screen is up, handed to the presenter's own handler.
            Call(Router.Peek().GetController(), "OnBusinessErrors", (object)new[] { new wsBusinessError { clientMsg = "No goals yet" } });
            RunningApp.Settle();

            Assert.Contains(Tree(Dialog.Showing.Last().Content).OfType<TextView>(), label => label.Text == "No goals yet");
        }
    }
}
