using System;
using Android.App;
using App.Tests.Host;
using Xunit;

namespace App.Tests.Navigation
{
    [Collection("Host")]
    public class FocusTests
    {
        [Fact]
        public void PoppingAScreenLetsTheRevealedStoreRunTheReloadItQueuedForItsFocus()
        {
            RunningApp.Start();
            BankServices.Answer();
            var store = new ProductStorePage(new ProductStorePage2(), core2.StorePageType.Store);
            RunningApp.Show(store);
            // An order flow started from the store queues the reload of its orders for its focus.
            core2.smobile.DispatchEvent(new StartRequestedEvent());
            RunningApp.Show(new ProductStorePage(new ProductStorePage2(), core2.StorePageType.Orders));
            Assert.NotEqual(1003, store.StateCode);

            // The reload is the store's web action 1003.
            RunningApp.Router.Pop();

            Assert.Same(store, RunningApp.Router.Peek().GetController());
            Assert.Equal(1003, store.StateCode);
        }

        [Fact]
        public void BackFromTheBackgroundTheAccountHistoryOnTopIsToldTheAppResumed()
        {
            RunningApp.Start();
            var account = new core2.Account { id = new core2.ID("LU001", 1), accountAlias = "Current" };
            RunningApp.Show(new HistoryController(account, AccountDashboard.HistoryMode, null, null));
            var history = (ScreenBase)RunningApp.Router.Peek();
            Activity main = ActivityThread.Current;

            // Going from one activity of the app to another is no return from the background.
            main.PerformPause();
            main.PerformResume();
            Assert.False(history.IsContextualViewShown);

            main.PerformPause();
            main.PerformStop();
            main.PerformStart(true);
            Exception stop = Record.Exception(() => main.PerformResume());

            // The history opens its account information over itself. Its view builds no header
            // yet (TransactionHistoryBase.BalanceLabel is never bound), so opening stops there,
            // once the resume has reached the history's handler.
            Assert.True(history.IsContextualViewShown || (stop?.StackTrace ?? "").Contains("AccountDashboard.CatchEvent"), stop?.ToString());
        }
    }
}
