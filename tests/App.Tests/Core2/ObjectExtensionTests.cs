using core2;
using Xunit;

namespace App.Tests.Core2
{
    public class ObjectExtensionTests
    {
        [Fact]
        public void NumericTypesAreTheBuiltInNumbersOnly()
        {
            Assert.True(12.IsNumericType());
            Assert.True(1.5m.IsNumericType());
            Assert.False('1'.IsNumericType());
            Assert.False("1".IsNumericType());
            Assert.False(true.IsNumericType());
        }
    }
}
