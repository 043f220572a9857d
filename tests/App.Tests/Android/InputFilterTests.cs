using lu.telvevel.snetmobile;
using Xunit;

namespace App.Tests.AndroidLayer
{
    public class InputFilterTests
    {
        [Fact]
        public void EmojiFilterRejectsSymbolsAndSurrogatesAndKeepsText()
        {
            var filter = new EmojiInputFilter();

            Assert.Null(filter.FilterFormatted(new Java.Lang.String("Hello 12"), 0, 8, null, 0, 0));
            Assert.Equal("", filter.FilterFormatted(new Java.Lang.String("ok \u263A"), 0, 4, null, 0, 0).ToString());
            Assert.Equal("", filter.FilterFormatted(new Java.Lang.String("\uD83D\uDE00"), 0, 2, null, 0, 0).ToString());
        }

        [Fact]
        public void FirstDifferenceIsTheCharWhereTheTextsPartOrTheLastOne()
        {
            Assert.Equal("c", "abx".GetFirstDifference("abcd").ToString());
            Assert.Equal("d", "abc".GetFirstDifference("abcd").ToString());
        }
    }
}
