using Android.App;
using Android.Widget;
using core2;
using Xunit;

namespace App.Tests.ScreensSZ
{
    public class SectionTupleAdapterTests
    {
        [Fact]
        public void RowsShowLabelAndValueAndOnlyHighlightedRowsTheirTitle()
        {
            var adapter = new SectionTupleAdapter(new Activity(), new SectionTuple[] { new SectionInfo("Fee", "Monthly", "2.00"), new LabelValueSection("IBAN", "LU28") });

            Assert.Equal(2, adapter.Count);
            Assert.Equal("Monthly", adapter[0].FindViewById<TextView>(Resource.Id.tuple_title).Text);
            Assert.Equal("2.00", adapter[0].FindViewById<TextView>(Resource.Id.tuple_value).Text);
            Assert.Equal("IBAN", adapter[1].FindViewById<TextView>(Resource.Id.tuple_label).Text);
            Assert.Null(adapter[1].FindViewById<TextView>(Resource.Id.tuple_title));
        }
    }
}
