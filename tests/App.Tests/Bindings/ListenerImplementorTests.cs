using System;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI.View.Genericdocument;
using Xunit;

namespace App.Tests.Bindings
{
    public class ListenerImplementorTests
    {
        [Fact]
        public void JavaCallbackRaisesItsOwnHandlerWithTheSenderAndSkipsUnsetOnes()
        {
            object sender = new object();
            var listener = new IGenericDocumentCameraViewListenerImplementor(sender);
            Assert.True(IGenericDocumentCameraViewListenerImplementor.__IsEmpty(listener));

            object seenSender = null;
            DocumentScannedEventArgs seenArgs = null;
            listener.DocumentScannedHandler += (s, e) => { seenSender = s; seenArgs = e; };
            listener.OnFlashClicked();
            listener.DocumentScanned(null);

            Assert.False(IGenericDocumentCameraViewListenerImplementor.__IsEmpty(listener));
            Assert.Same(sender, seenSender);
            Assert.NotNull(seenArgs);
            Assert.Null(seenArgs.Result);
        }
    }
}
