using System;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Calls
{
    /// <summary>
    /// Service calls that nothing started, joined where their presenter's own code names the moment.
    /// </summary>
    [Collection("Host")]
    public class CallsBTests
    {
        [Fact]
        public void TheSignaturePagesInitAsksForItsFirstRequest()
        {
            Start();
            // As the robo convention's action button builds it.
            var presenter = new ConventionFlow(new wsGetRoboConventionOut { pdfConvention = new ID("C", 1) });

            // Its signature logs no navigation, so Init starts the first request, which stops where
            // the sign-in client builds its address from the hidden host.
            Exception stop = Record.Exception(() => presenter.Init());

            Assert.IsType<UriFormatException>(stop);
            Assert.Contains("NewsRequestPageBase.ProvideProtocol", stop.StackTrace);
        }
    }
}
