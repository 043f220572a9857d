/*
 * Pager adapter for a loan screen that builds two or three pages from one LoanData. A scan
 * call-to-action comes first, then, when the widget flag is on, a repayment summary, then the
 * loan's maturity and rate. Each page is inflated fresh on InstantiateItem, added to the container
 * and returned as its own key. So IsViewFromObject compares by identity, and DestroyItem removes
 * the same view. Texts come from CediesPresentation and formatted amounts, and a tap on the scan
 * page calls the supplied action.
 */
using core2;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using System;

namespace lu.telvevel.snetmobile
{
    //Adapter which will provide a Paged view depending on slides

    public class CediesPagerAdapter : PagerAdapter
    {
        /// <summary>
        /// Source of every figure on the summary and info pages; it is held for the adapter's
        /// lifetime.
        /// </summary>
        LoanData pLoanData;
        Android.Content.Context context;
        Action onScanClick;
        bool shouldDisplayWidget;

        public override int Count
        {
            get
            {
                // With the widget: 0 scan, 1 summary, 2 info. Without it: 0 scan, 1 info.
                return shouldDisplayWidget ? 3 : 2;
            }
        }

        public CediesPagerAdapter(LoanData pData, Android.Content.Context pContext, Action pOnScanClick, bool pshouldDisplayWidget)
        {
            pLoanData = pData;
            context = pContext;
            onScanClick = pOnScanClick;
            shouldDisplayWidget = pshouldDisplayWidget;
        }

        public override Java.Lang.Object InstantiateItem(Android.Views.ViewGroup container, int position)
        {
            return GetItemView(container, position);
        }

        //GET,SET,DISPLAY
        Android.Views.View GetItemView(Android.Views.ViewGroup container, int position)
        {
            Android.Views.View currentView = null;

            switch (position)
            {
                case 0: currentView = GetCallToActionCoreLayout(currentView);
                    break;
                case 1:
                    // Inside case 1 the position test is always true, so only the widget flag
                    // picks summary or info.
                    currentView = ((position == 1 && shouldDisplayWidget) ? GetSummaryLayout(currentView) : GetLoanInfoLayout(currentView));
                    break;
                case 2: currentView = GetLoanInfoLayout(currentView);
                    break;
                default:
                    break;
            }

            container.AddView(currentView);
            return currentView;
        }

        //Create Layouts
        Android.Views.View GetCallToActionCoreLayout(Android.Views.View cCVView)
        {
            // Each call inflates a new view, and the argument is overwritten.
            cCVView = smobile.CurrentActivity.LayoutInflater.Inflate(Resource.Layout.completeloaninformation_cedies_callToAction, null);

            cCVView.FindViewById<ImageView>(Resource.Id.completeloaninformation_cedies_callToAction_imageview).SetImageDrawable(Android.Support.V4.Content.ContextCompat.GetDrawable(context, Resource.Drawable.non_tap_pay_scan_image_to_pay));
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_callToAction_subtitle_textview).Text = CediesPresentation.HistoryCallToActionNewScanSubtitle;
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_callToAction_title_textview).Text = CediesPresentation.HistoryCallToActionNewScanTitle;
            // The handler is attached only if the view has no click listener yet. A null
            // onScanClick makes the tap do nothing.
            if (!cCVView.HasOnClickListeners)
            {
                cCVView.Click += (object sender, EventArgs e) =>
                {
                    onScanClick?.Invoke();
                };
            }

            return cCVView;
        }

        Android.Views.View GetSummaryLayout(Android.Views.View cCVView)
        {
            // The int cast truncates the ratio times 100 toward zero, so a ratio of 0.257 becomes
            // 25.
            int percentRefundedLoan = (int)((double)(pLoanData.RefundAmount.Value / pLoanData.ActualAmount.Value) * 100);

            cCVView = smobile.CurrentActivity.LayoutInflater.Inflate(Resource.Layout.completeloaninformation_cedies_widget, null);
            // Shown without decimals and followed by the presentation's percentage suffix.
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_widget_percentage_textview).Text = core2.smobile.NumberFormatter.FormatAmount(percentRefundedLoan, DecimalFormat.NoDecimals) + CediesPresentation.HistoryLoanStatusPercentage;
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_widget_title_textview).Text = CediesPresentation.HistoryLoanStatusTitle;
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_widget_refunded_amount_textview).Text = pLoanData.RefundAmount.ToAmount().GetPretty();
            // The total is the label, a space and the unsigned formatted amount.
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_widget_total_amount_textview).Text = CediesPresentation.HistoryLoanStatusLoanTotal + " " + pLoanData.ActualAmount.ToAmount().GetPrettyUnsigned();

            ProgressBar progressBar = cCVView.FindViewById<ProgressBar>(Resource.Id.completeloaninformation_cedies_widget_progress_bar);
            ProgressBarExtensions.TintProgressForeground(progressBar, new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(context, Resource.Color.queen_blue)));

            // The bar has a floor of 1, so 0 shows 1 percent of fill while the text still reads
            // the real value.
            progressBar.Progress = percentRefundedLoan > 0 ? percentRefundedLoan : 1;

            return cCVView;
        }

        Android.Views.View GetLoanInfoLayout(Android.Views.View cCVView)
        {
            cCVView = smobile.CurrentActivity.LayoutInflater.Inflate(Resource.Layout.completeloaninformation_cedies_callToAction_bottom, null);

            // Maturity is shown relative to the server's current time, the rate is rounded to 2
            // decimals and the refund info row is hidden.
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_loan_maturity_data).Text = DateTimeExtensions.ToRelativeDateString(pLoanData.MaturyDate, RelativeDate.ServerNow);
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_loan_maturity).Text = CediesPresentation.HistoryLoanMaturity;

            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_loan_refund_percentage_data).Text = Utilities2.ToRoundedString(pLoanData.Rate, 2);
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_loan_refund_info).Visibility = ViewStates.Gone;
            cCVView.FindViewById<TextView>(Resource.Id.completeloaninformation_cedies_loan_refund_percentage).Text = CediesPresentation.HistoryLoanPercentage;

            return cCVView;
        }

        /// <summary>
        /// The pager calls DestroyItem for pages that leave its range; their views are taken out of
        /// the container here.
        /// </summary>
        public override void DestroyItem(Android.Views.ViewGroup container, int position, Java.Lang.Object @object)
        {
            // The key is the view that InstantiateItem returned, so it can be removed directly.
            container.RemoveView((Android.Views.View)@object);
        }
        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object)
        {
            // Identity match, because each page's key is its own view.
            return view == @object;
        }

        public int GetFirstToShow()
        {
            // Always starts on page 0, the scan call-to-action.
            return 0;
        }

        public override float GetPageWidth(int position)
        {
            // Each page takes the pager's full width.
            return 1f;
        }
    }
}
