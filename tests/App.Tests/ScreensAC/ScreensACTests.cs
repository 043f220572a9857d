using System.Collections.Generic;
using Android.OS;
using core2;
using Xunit;

namespace App.Tests.ScreensAC
{
    /// <summary>
    /// A push's extras become an active redirect only when they name the push and give it a title.
    /// </summary>
    public class PushRedirectTests
    {
        static Bundle Extras(string pushId, string title)
        {
            var extras = new Bundle();
            extras.PutString("pushId", pushId);
            extras.PutString("title", title);
            extras.PutString("ref", "REF1");
            return extras;
        }

        [Fact]
        public void APushWithIdAndTitleIsActiveAndKeepsItsReference()
        {
            var push = new BundleExtractor(Extras("P1", "Hello"));

            Assert.True(push.IsActive);
            Assert.Equal("P1", push.PushId);
            Assert.Equal(PushTypeEnum.DEFAULT, push.PushInfo.PushType);
            Assert.Equal("REF1", push.PushInfo.Id.key);
        }

        [Fact]
        public void AMissingIdOrTitleLeavesThePushInactiveWithItsError()
        {
            var noId = new BundleExtractor(Extras(null, "Hello"));
            var noTitle = new BundleExtractor(Extras("P1", null));

            Assert.False(noId.IsActive);
            Assert.Equal("ERROR CODE: P315_XX", noId.ErrorMessage);
            Assert.False(noTitle.IsActive);
            Assert.Equal(StringTable.GetString(54880), noTitle.ErrorMessage);
        }
    }

    /// <summary>
    /// Order acceptance messages are confirmed one at a time; each confirmed one is recorded.
    /// </summary>
    public class AcceptanceMessageQueueTests
    {
        [Fact]
        public void MessagesAreConfirmedHeadFirstAndRecordedAsAccepted()
        {
            var queue = new AcceptanceMessageQueue(new[]
            {
                new CheckSecurityOperationAcceptanceMessage { msgText = "first" },
                new CheckSecurityOperationAcceptanceMessage { msgText = "the second" }
            });

            Assert.Equal("the second", queue.GetLongestMessage());
            Assert.Equal("first", queue.Message);
            queue.MoveToNext();
            Assert.Equal("the second", queue.Message);
            queue.MoveToNext();
            Assert.False(queue.HasNext());
            Assert.Equal(2, queue.acceptedMessages.Count);
        }
    }

    /// <summary>
    /// Saving or removing a beneficiary rebuilds the grouped list the screen shows.
    /// </summary>
    public class BeneficiaryGroupsTests
    {
        static Beneficiary Beneficiary(string id, string category, string iban) =>
            new Beneficiary { id = new ID(id, 1), contactCategory = category, iban = iban, name = id };

        [Fact]
        public void ASavedBeneficiaryReplacesTheOneWithItsIdOrJoinsItsGroup()
        {
            var groups = new BeneficiaryGroups(new[] { Beneficiary("A", "family", "LU1"), Beneficiary("B", "work", "LU2") });

            var updated = groups.WithBeneficiary(Beneficiary("A", "family", "LU9"));
            var added = groups.WithBeneficiary(Beneficiary("C", "work", "LU3"));

            Assert.Equal(2, updated.GetTotalBeneficiaryCount());
            Assert.Equal("A", updated.getBeneficiaryFromIBAN("LU9").name);
            Assert.Null(updated.getBeneficiaryFromIBAN("LU1"));
            Assert.Equal(3, added.GetTotalBeneficiaryCount());
            Assert.Equal(2, added["work"].Length);
        }

        [Fact]
        public void ARemovedBeneficiaryLeavesTheList()
        {
            var groups = new BeneficiaryGroups(new[] { Beneficiary("A", "family", "LU1"), Beneficiary("B", "work", "LU2") });

            var left = groups.WithoutBeneficiary(new ID("A", 1));

            Assert.Equal(1, left.GetTotalBeneficiaryCount());
            Assert.False(left.ContainsKey("family"));
        }
    }

    /// <summary>
    /// The country picker lists the favourites first, under their own empty key, then the others
    /// under their initial letter in alphabetical order.
    /// </summary>
    public class CountryIndexTests
    {
        static CDUElementCountry Country(string name, bool favourite) =>
            new CDUElementCountry { value = name, key = new ID(name, 1), Favoris = favourite };

        [Fact]
        public void FavouritesComeFirstAndTheOthersAreGroupedByLetter()
        {
            var index = new CountryIndex(new[] { Country("Luxembourg", true), Country("Belgium", false), Country("Brazil", false), Country("Austria", false) });

            Assert.Equal("Luxembourg", index.GetCountry(0, 0).value);
            Assert.Equal("Austria", index.GetCountry(1, 0).value);
            Assert.Equal("Brazil", index.GetCountry(2, 1).value);
            Assert.Null(index.GetCountry(5, 0));
        }
    }

    /// <summary>
    /// The movements screen shows what its presenter holds: the first history page as it came,
    /// future movements through the same month records.
    /// </summary>
    public class AccountDashboardTests
    {
        static AccountDashboard Dashboard(int idType) =>
            new AccountDashboard(new Account { id = new ID("LU00", idType), accountAlias = "Current" }, AccountDashboard.HistoryMode, null, null, null);

        static TransactionHistoryMonthData Month(int year, int month, string transactionKey) =>
            new TransactionHistoryMonthData { year = year, month = month, transactionData = new[] { new TransactionInformation { id = new ID(transactionKey, 1) } } };

        [Fact]
        public void TheFirstHistoryPageIsKeptAndADebitCardTakesItsBalance()
        {
            var dashboard = Dashboard(1601);
            var response = new wsTransactionHistoryOut { records = new[] { Month(2024, 5, "T1") }, creditCardBalance = new Amount(12.5, "EUR") };

            dashboard.OnTransactionHistoryLoaded(new wsTransactionHistoryIn { year = 2024, month = 5 }, response);

            Assert.Same(response, dashboard.TransactionHistory);
            Assert.Same(response.creditCardBalance, dashboard.Account.balance);
            Assert.Null(dashboard.SelectedTransaction);
        }

        [Fact]
        public void FutureMovementsAreShownAsMonthRecords()
        {
            var dashboard = Dashboard(1);
            var months = new[] { Month(2024, 6, "F1") };

            dashboard.OnFutureMovementsLoaded(new wsFutureMovementsIn(), new wsFutureMovementsOut { records = months });

            Assert.Same(months, dashboard.TransactionHistory.records);
        }
    }
}
