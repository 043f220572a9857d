using core2;
using Xunit;

namespace App.Tests.Core2
{
    [Collection(CoreStatics.Name)]
    public class IbanTests
    {
        public IbanTests()
        {
            Core.Install();
        }

        [Fact]
        public void ChecksumFollowsIso13616WhateverTheSeparators()
        {
            Assert.True(iban.validateIBANCheckSum("LU28 0019 4006 4475 0000"));
            Assert.True(iban.validateIBANCheckSum("be68-5390-0754-7034"));
            Assert.False(iban.validateIBANCheckSum("LU28 0019 4006 4475 0001"));
            Assert.False(iban.validateIBANCheckSum("LU2"));
        }

        [Fact]
        public void BankNameComesFromTheBankCodeOfALuxembourgIban()
        {
            Assert.Equal("Iban00", iban.getBankNameForIBAN("LU28 0019 4006 4475 0000"));
            Assert.Equal("Iban12", iban.getBankNameForIBAN("lu42-0290-0000-0000-0000"));
            Assert.Null(iban.getBankNameForIBAN("LU28 9999 4006 4475 0000"));
            Assert.Null(iban.getBankNameForIBAN("BE68 5390 0754 7034"));
            Assert.Equal(string.Empty, iban.getBankNameForIBAN(""));
        }
    }
}
