using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using App.Tests.Core2;
using core2;
using lu.telvevel.snetmobile;
using Xunit;

namespace App.Tests.AndroidLayer
{
    /// <summary>
    /// The home dashboard's pager serves the six pages its layout declares.
    /// </summary>
    public class DashboardPagerTests
    {
        [Fact]
        public void TheDashboardKeepsItsSixDeclaredPagesAndTheSwipeImageMovesToTheNext()
        {
            var dashboard = new DashboardFragment();
            typeof(DashboardFragment).GetMethod("PrepareView", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(LayoutInflater), typeof(ViewGroup) }, null).Invoke(dashboard, new object[] { LayoutInflater.From(new Application()), null });
            var root = (View)typeof(ScreenBase).GetProperty("ScreenView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dashboard);
            var pager = root.FindViewById<ViewPager>(Resource.Id.dashboard_pager);

            Assert.Equal(6, pager.ChildCount);
            Assert.All(new[] { 0, 1, 2, 3, 4, 5 }, page => Assert.IsType<FrameLayout>(pager.GetChildAt(page)));
            root.FindViewById(Resource.Id.dashboard_swipe_image).PerformClick();
            Assert.Equal(1, pager.CurrentItem);
        }
    }

    /// <summary>
    /// The card settings menu: action rows show their item, separators stand between them, a tap
    /// reports the row's action.
    /// </summary>
    [Collection(CoreStatics.Name)]
    public class CreditCardParamsAdapterTests
    {
        [Fact]
        public void RowsShowTheirItemAndATapReportsTheirAction()
        {
            var tapped = new List<CreditCardsForParameterActionEnum>();
            var items = new List<ListItem>
            {
                new SummaryRowItem { Item = "limit", Value = "1000", ItemProductID = "monthly", Image = SImages.CCLimit, CreditCardAction = CreditCardsForParameterActionEnum.LIMITCHANGE },
                new EmptySummaryItem(),
                new SummaryRowItem { Item = "block", Image = SImages.CCBlock, CreditCardAction = CreditCardsForParameterActionEnum.BLOCCARD }
            };
            var application = new Application();
            Application.Context = application;
            var list = new RecyclerView(application, null);
            list.SetAdapter(new CreditCardParamsAdapter(items, tapped.Add));

            View limit = list.GetChildAt(0);
            Assert.Equal("limit", limit.FindViewById<TextView>(Resource.Id.tv_creditCardMenu_title).Text);
            Assert.Equal("1000", limit.FindViewById<TextView>(Resource.Id.tv_creditCardMenu_type).Text);
            Assert.Equal("monthly", limit.FindViewById<TextView>(Resource.Id.tv_creditCardMenu_subtitle).Text);
            Assert.Null(list.GetChildAt(1).FindViewById(Resource.Id.tv_creditCardMenu_title));
            Assert.Equal(ViewStates.Gone, list.GetChildAt(2).FindViewById(Resource.Id.tv_creditCardMenu_subtitle).Visibility);

            list.GetChildAt(2).PerformClick();
            limit.PerformClick();
            Assert.Equal(new[] { CreditCardsForParameterActionEnum.BLOCCARD, CreditCardsForParameterActionEnum.LIMITCHANGE }, tapped.ToArray());
        }
    }

    /// <summary>
    /// The RoboInvest details pager on a phone: five pages, the details list the donut's slices
    /// as percentages or amounts.
    /// </summary>
    [Collection(CoreStatics.Name)]
    public class RoboInvestDetailsPagerTests
    {
        public RoboInvestDetailsPagerTests()
        {
            Core.Install();
            Application.Context = new Application();
            Core.InstallEnglishFormatter();
        }

        static SecurityPositionsGroup Group(string name, double valuation)
        {
            return new SecurityPositionsGroup
            {
                category = new SecurityCategoryExtended { description = name },
                securities = new[] { new SecurityPortfolioDetail { valuation = new Amount(valuation, Amount.EUR) } }
            };
        }

        [Fact]
        public void TheDetailsShowEachSliceAsAPercentageOrAsAnAmount()
        {
            var adapter = new RoboInvestDetailsPagerAdapter(new RoboDetailAdditionalInformation
            {
                InformationCount = 5,
                securities = new[] { Group("equities", 750), Group("bonds", 250) },
                marketValue = new Amount(1000, Amount.EUR),
                sectorAllocation = new[] { new RoboSectorData { sector = RoboInvestSectorEnum.ROBO_SECTOR_ENERGY, percentage = 40 } },
                topHoldings = new SectionTuple[0]
            });
            var pager = new ViewPager(Application.Context) { Adapter = adapter };

            Assert.Equal(5, pager.ChildCount);
            Assert.Equal(1, adapter.GetFirstPageWithData());
            var details = (ViewGroup)pager.GetChildAt(2);
            var equities = (ViewGroup)details.GetChildAt(0);
            Assert.Equal("equities", ((TextView)equities.GetChildAt(0)).Text);
            Assert.Equal(new Amount(75, Amount.PERCENTAGE_SIGN).GetPretty(), ((TextView)equities.GetChildAt(1)).Text);

            details.GetChildAt(3).PerformClick();
            Assert.Equal(new Amount(750, Amount.EUR).GetPretty(), ((TextView)equities.GetChildAt(1)).Text);
            details.GetChildAt(4).PerformClick();
            Assert.Equal(new Amount(75, Amount.PERCENTAGE_SIGN).GetPretty(), ((TextView)equities.GetChildAt(1)).Text);
            Assert.Null(pager.GetChildAt(4).Tag);
        }
    }
}
