using System;
using Xunit;

namespace App.Tests.ScreensSZ
{
    public class TransactionHistorySearchQueryTests
    {
        [Fact]
        public void ATextSearchIsPlainAndAnAdvancedOneSendsOnlyTheDatesInRange()
        {
            var plain = new TransactionHistorySearchQuery { rawQuery = "rent" };
            Assert.True(plain.tryBuild());
            Assert.False(plain.isAdvanced);
            Assert.Equal("rent", plain.query.query);
            Assert.False(plain.query.fromDateSpecified);
            Assert.Null(plain.error);

            var dated = new TransactionHistorySearchQuery { rawQuery = "rent", start = DateTime.Today.AddDays(-7), End = DateTime.Today.AddDays(1), isDebit = true };
            Assert.True(dated.tryBuild());
            Assert.True(dated.isAdvanced);
            Assert.True(dated.query.isDebit);
            Assert.True(dated.query.fromDateSpecified);
            Assert.Equal(DateTime.Today.AddDays(-7), dated.query.fromDate);
            Assert.False(dated.query.toDateSpecified);
        }
    }
}
