using core2;
using Xunit;

namespace App.Tests.Core2
{
    /// <summary>
    /// Amounts are written the Luxembourg French way, whatever the phone's language.
    /// </summary>
    [Collection(CoreStatics.Name)]
    public class AmountFormattingTests
    {
        public AmountFormattingTests()
        {
            Core.Install();
            smobile.NumberFormatter.Init();
        }

        [Fact]
        public void PrettyAmountSignsCreditsAndShowsTheCurrencySign()
        {
            Assert.Equal("+1.234,50 €", new Amount(1234.5, Amount.EUR).GetPretty());
            Assert.Equal("-3,50 $", new Amount(-3.5, Amount.USD).GetPretty());
            Assert.Equal("0,00 £", new Amount(0, Amount.GBP).GetPrettySigned(DecimalFormat.Fixed2Decimals));
        }

        [Fact]
        public void WholeAmountsAreTruncatedAndUnknownCurrenciesKeepTheirCode()
        {
            Assert.Equal("12 CHF", new Amount(12.9, "CHF").GetPrettyUnsigned(DecimalFormat.IntegerDecimals));
            Assert.Equal("12 CHF", new Amount(-12.9, "CHF").GetPrettyUnsigned(DecimalFormat.IntegerDecimals));
        }
    }
}
