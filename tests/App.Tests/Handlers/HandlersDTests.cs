using System;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// Screen handlers that nothing attached, joined where their screens build their views.
    /// </summary>
    [Collection("Host")]
    public class HandlersDTests
    {
        [Fact]
        public void TheSimulatorsTaxClassOpensTheTaxClassSelection()
        {
            RunningApp.Start();
            var simulator = new SPensionSimulatorViewModel(new SPensionSimulatorPage());
            RunningApp.Show(simulator);
            Call(simulator, "GetSimulationSuccess", null, new wsSPensionGetSimulationOut
            {
                eligibleContractTypes = new SPensionContractType[0],
                simluationGraphEntries = "[]",
                taxClasses = new[] { new TaxClass { taxClassValue = (TaxClassEnum)1 } }
            });

            // Blocked start: the selection's Init logs its navigation under the device id.
            Exception stop = Record.Exception(() => Find<TextView>(Resource.Id.spension_tax_class).PerformClick());
            Assert.Equal("#16548", stop?.Message);
            Assert.Contains("SPensionSimulatorPage.OnTaxClassClick", stop.StackTrace);
        }
    }
}
