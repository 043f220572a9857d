using lu.telvevel.snetmobile;
using Xunit;

namespace App.Tests.AndroidLayer
{
    /// <summary>
    /// The amount pickers' typing rules, held by their state objects.
    /// </summary>
    public class AmountStateTests
    {
        static APStateDecimal NewDecimalState()
        {
            var state = new APStateDecimal();
            state.SetConfiguration(new APDecimalConfiguration());
            return state;
        }

        static void Type(APState<APDecimalConfiguration> state, params int[] digits)
        {
            foreach (int digit in digits)
                state.OnDigit(digit);
        }

        [Fact]
        public void DecimalEntryMovesFromWholePartThroughCommaToComplete()
        {
            var state = NewDecimalState();
            Assert.Equal(APMode.DecimalInit, state.GetCurrentMode());

            Type(state, 1, 2);
            Assert.Equal(APMode.IntegerInit, state.GetCurrentMode());

            state.decimalMode = true;
            Assert.Equal(APMode.DecimalComma, state.GetCurrentMode());

            Type(state, 5);
            Assert.Equal(APMode.DecimalInit, state.GetCurrentMode());
            Assert.Equal("50", state.DecimalOrPlaceholder);
            Assert.Equal(12.5, state.Value);

            Type(state, 7, 9);
            Assert.Equal(APMode.DecimalComplete, state.GetCurrentMode());
            Assert.Equal(12.57, state.Value);
        }

        [Fact]
        public void DigitsBeyondTheConfiguredPositionsAreDropped()
        {
            var state = NewDecimalState();
            Type(state, 1, 2, 3, 4, 5, 6, 7, 8, 9, 1, 2);
            state.decimalMode = true;
            Type(state, 3, 4, 5);

            Assert.Equal(123456789.34, state.Value);
        }

        [Fact]
        public void RemoveTakesDecimalsFirstThenLeavesDecimalModeThenTakesWholeDigits()
        {
            var state = NewDecimalState();
            Type(state, 4, 2);
            state.decimalMode = true;
            Type(state, 1);

            state.OnRemove();
            Assert.Equal(APMode.DecimalComma, state.GetCurrentMode());
            state.OnRemove();
            Assert.False(state.decimalMode);
            state.OnRemove();
            Assert.Equal(4.0, state.Value);
        }

        [Fact]
        public void IntegerStateTakesTheParsedValueOnlyWhenComplete()
        {
            var state = new APStateInteger();
            state.SetConfiguration(new APConfiguration());

            state.Set(new APIntegerParser(250), true);
            Assert.Equal(250, state.Value);
            Assert.Equal(APMode.IntegerComplete, state.GetCurrentMode());

            state.Set(new APIntegerParser(250), false);
            Assert.Equal(APMode.IntegerInit, state.GetCurrentMode());
        }

        [Fact]
        public void TrimStartDropsALeadingPlaceholderOnlyWhenSomethingFollows()
        {
            var config = new APConfiguration { MaxPositions = 20 };
            var state = new APStateInteger();
            state.SetConfiguration(config);
            config.IntegerPlaceHolder = "0";

            state.OnDigit(0);
            state.TrimStart();
            Assert.Equal("0", state.IntegerOrPlaceholder);

            state.OnDigit(7);
            state.TrimStart();
            Assert.Equal(7, state.Value);
        }
    }
}
