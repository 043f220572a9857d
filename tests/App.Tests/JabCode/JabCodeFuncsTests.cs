using JabCodeLib;
using Xunit;

namespace App.Tests.JabCode
{
    public class JabCodeFuncsTests
    {
        [Fact]
        public void EncodedImageDecodesBackToTheText()
        {
            const string text = "Überweisung 12,50 € — ok";
            byte[] image = JabCodeFuncs.Encode(text);

            Assert.Equal(text, JabCodeFuncs.DecodePng(image));
            Assert.Equal(text, JabCodeFuncs.DecodeBmp(image, image.Length, 1));
        }
    }
}
