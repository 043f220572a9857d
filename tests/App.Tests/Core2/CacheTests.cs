using System;
using core2;
using Xunit;

namespace App.Tests.Core2
{
    /// <summary>
    /// Good responses fill the cache that the screens read.
    /// </summary>
    [Collection(CoreStatics.Name)]
    public class CacheTests
    {
        readonly cache cache = new cache();

        public CacheTests()
        {
            Core.Install();
        }

        static Account NewAccount(string key, int type, string currency, bool isDefault = false, bool intraRoot = false)
        {
            return new Account { id = new ID(key, type), balance = new Amount(10, currency), defaultAccount = isDefault, isIntraRoot = intraRoot };
        }

        [Fact]
        public void DataValuesSetTheFlagsOnlyForTheTrueValue()
        {
            cache.PopulateFrom(null, new wsResponse { data = new wsDataValue(wsDataValue.KEY_PUSH_ANY_CONFIGURED, wsDataValue.FLAG_TRUE) });
            Assert.True(cache.PushAnyConfigured);

            cache.PopulateFrom(null, new wsResponse { data = new wsDataValue(wsDataValue.KEY_PUSH_ANY_CONFIGURED, "yes") });
            Assert.False(cache.PushAnyConfigured);

            cache.PopulateFrom(null, new wsResponse { data = new wsDataValue(wsDataValue.KEY_ROBO_PUB_SITFIN_COUNTER_LEFT, "2") });
            Assert.True(cache.ShouldShowSitFinRoboPub);
            cache.RoboPubDismissed();
            Assert.False(cache.ShouldShowSitFinRoboPub);
        }

        [Fact]
        public void DefaultDebitAccountIsTheFlaggedOneElseTheFirstPlainEuroAccount()
        {
            Assert.Throws<Exception>(() => cache.GetDefaultDebitAccount());

            Account card = NewAccount("card", ID.TYPE_CREDITCARD, Amount.EUR);
            Account dollars = NewAccount("usd", ID.TYPE_ACCOUNT_COURANT, Amount.USD);
            Account euros = NewAccount("eur", ID.TYPE_ACCOUNT_COURANT, Amount.EUR);
            cache.PopulateFrom(null, new wsGetDebitAccountsOut { accounts = new[] { card, dollars, euros } });
            Assert.Same(euros, cache.GetDefaultDebitAccount());
            Assert.Same(dollars, cache.GetAccountByID(new ID("usd", ID.TYPE_ACCOUNT_COURANT)));

            Account flagged = NewAccount("main", ID.TYPE_ACCOUNT_SAVINGS, Amount.USD, isDefault: true);
            cache.PopulateFrom(null, new wsGetDebitAccountsOut { accounts = new[] { euros, flagged } });
            Assert.Same(flagged, cache.GetDefaultDebitAccount());

            cache.PopulateFrom(null, new wsGetDebitAccountsOut { accounts = new[] { card, dollars } });
            Assert.Same(card, cache.GetDefaultDebitAccount());
        }

        [Fact]
        public void SavedPushConfigurationSetsEachCategory()
        {
            PushParameter credit = new PushParameter { id = new ID(ID.ID_PUSH_CREDIT.ToString(), ID.TYPE_PUSH_PARAMETER), enabled = true };
            PushParameter securities = new PushParameter { id = new ID(ID.ID_PUSH_SECURITIES.ToString(), ID.TYPE_PUSH_PARAMETER), enabled = false };
            cache.PopulateFrom(new wsSetPushConfigurationIn { newConfiguration = new[] { credit, securities } }, new wsSetPushConfigurationOut());

            Assert.True(cache.PushOnAccountCreditConfigured);
            Assert.False(cache.PushOnFinInstrumentsConfigured);
            Assert.True(cache.PushAnyConfigured);
        }

        [Fact]
        public void OnlyASuccessfulElectronicDocumentsCallTurnsStatementsOn()
        {
            cache.PopulateFrom(new wsHandleElecDocumentsIn(), new wsHandleElecDocumentsOut { success = false });
            Assert.False(cache.ElectronicStatementsEnabled);

            cache.PopulateFrom(new wsHandleElecDocumentsIn(), new wsHandleElecDocumentsOut { success = true });
            Assert.True(cache.ElectronicStatementsEnabled);
        }
    }
}
