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
}
