/*
 * Pages the totals of pension details in a ViewPager: three pages unless the details are of flux
 * type, when only the first page exists. Each page is inflated from one layout, filled by its
 * position, added to the container and returned as the page's key, so IsViewFromObject compares by
 * identity and DestroyItem removes that same view. Every page takes the full pager width, and the
 * first page shown is index 0.
 */
namespace lu.telvevel.snetmobile
{
    public class SPensionDashboardPagerAdaper : Android.Support.V4.View.PagerAdapter
    {
        core2.SPensionDetails data;

        public override int Count
        {
            get
            {
                // For example, flux details give a Count of 1, so only page 0, with the invested
                // total and performance, is shown.
                if (!data.IsTypeFlux())
                {
                    return 3;
                }
                return 1;
            }
        }

        public SPensionDashboardPagerAdaper(core2.SPensionDetails pData)
        {
            data = pData;
        }


        public override Java.Lang.Object InstantiateItem(Android.Views.ViewGroup container, int position)
        {
            return CreatePage(container, position);
        }

        Android.Views.View CreatePage(Android.Views.ViewGroup collection, int position)
        {

            Android.Views.View layoutView = smobile.CurrentActivity.LayoutInflater.Inflate(Resource.Layout.spension_dashboard_page, null);

            // Flux details, which have a single page, get a padding of DpToPx(15) above and below.
            if (data.IsTypeFlux())
            {
                layoutView.SetPadding(0, DimensionConverter.DpToPx(15), 0, DimensionConverter.DpToPx(15));
            }

            Android.Widget.TextView value = layoutView.FindViewById<Android.Widget.TextView>(Resource.Id.spension_value);
            Android.Widget.TextView tvFirstLine = layoutView.FindViewById<Android.Widget.TextView>(Resource.Id.spension_first_line);
            Android.Widget.TextView tvSecondLine = layoutView.FindViewById<Android.Widget.TextView>(Resource.Id.spension_second_line);
            Android.Widget.TextView tvFirstPresentation = layoutView.FindViewById<Android.Widget.TextView>(Resource.Id.spension_first_presentation);
            Android.Widget.TextView tvSecondPresentation = layoutView.FindViewById<Android.Widget.TextView>(Resource.Id.spension_second_presentation);

            switch (position)
            {
                case 0:
                    value.Text = data.TotalInvestedAmount.GetPrettyUnsigned();
                    tvFirstPresentation.Text = core2.SPensionPresentation.DashboardAmountTotal;
                    // The performance percentage becomes an Amount with a unit from the string
                    // table, so it prints like other amounts.
                    core2.Amount amount = new core2.Amount(data.PerformancePercentage, StringTable.GetString(127163));
                    tvFirstLine.Text = amount.GetPretty();
                    // The colour follows the performance value and is used on both lines.
                    Android.Graphics.Color performanceColor = new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(smobile.CurrentActivity, DimensionConverter.ToAmountColorRes(amount.value)));
                    tvFirstLine.SetTextColor(performanceColor);
                    tvSecondLine.SetTextColor(performanceColor);
                    // The second line wraps the performance amount between two string table texts.
                    tvSecondLine.Text = StringTable.GetString(127159) + data.PerformanceAmount.GetPretty() + StringTable.GetString(127157);
                    tvSecondPresentation.Text = core2.SPensionPresentation.DashboardPerformance;
                    break;
                case 1:
                    // The parts count shows with up to four decimals.
                    value.Text = core2.smobile.NumberFormatter.FormatAmount(data.TotalBoughtPartsCount, core2.DecimalFormat.UpTo4Decimals);
                    tvFirstPresentation.Text = core2.SPensionPresentation.DashboardQuantity;
                    tvFirstLine.Text = data.TNAOfTheDay.GetPrettyUnsigned();
                    tvSecondLine.Visibility = Android.Views.ViewStates.Gone;
                    tvSecondPresentation.Text = core2.SPensionPresentation.DashboardVNI;
                    break;
                case 2:
                    value.Text = data.CompartmentName;
                    // Page 2 shows the compartment name in a framework colour and hides both
                    // lines.
                    value.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(smobile.CurrentActivity, 17170444)));
                    tvFirstPresentation.Text = core2.SPensionPresentation.DashboardSubfund;
                    layoutView.FindViewById(Resource.Id.spension_first_line_container).Visibility = Android.Views.ViewStates.Gone;
                    layoutView.FindViewById(Resource.Id.spension_second_line_container).Visibility = Android.Views.ViewStates.Gone;
                    break;
                default:
                    // Positions above 2 leave the page as it was inflated.
                    break;
            }

            // The page is added here because the pager expects InstantiateItem to add the view it
            // returns.
            collection.AddView(layoutView);
            return layoutView;
        }

        /// <summary>
        /// Pages are removed from the container when the pager destroys them.
        /// </summary>
        public override void DestroyItem(Android.Views.ViewGroup container, int position, Java.Lang.Object @object)
        {
            container.RemoveView((Android.Views.View)@object);
        }

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object)
        {
            return view == (Android.Views.View)@object;
        }

        public int GetFirstToShow()
        {
            return 0;
        }

        public override float GetPageWidth(int position)
        {
            return (float)1f;
        }
    }
}
