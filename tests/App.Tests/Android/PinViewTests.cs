using Android.App;
using Android.Widget;
using App.Tests.Core2;
using lu.telvevel.snetmobile;
using Xunit;

namespace App.Tests.AndroidLayer
{
    /// <summary>
    /// The pin keypad built from layout/pin_view: digits come from the buttons' labels, the fourth one validates.
    /// </summary>
    [Collection(CoreStatics.Name)]
    public class PinViewTests
    {
        [Theory]
        [InlineData("1234", "success 1234")]
        [InlineData("9051", "failure 9051")]
        public void FourthDigitValidatesThePinTyped(string typed, string expected)
        {
            Core.Install();
            var context = new Application();
            Application.Context = context;
            string outcome = null;
            var pin = new PinView(context, p => p == "1234", p => outcome = "success " + p, p => outcome = "failure " + p);

            foreach (char digit in typed)
            {
                Assert.Null(outcome);
                pin.FindViewById<TextView>(context.Resources.GetIdentifier("button" + digit, "id", null)).PerformClick();
            }

            Assert.Equal(expected, outcome);
        }
    }
}
