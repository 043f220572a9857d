/*
 * Prepares chart data for portfolio screens through JavaScriptBridge subclasses. AbsDonutBridge
 * turns security position groups into donut slices, a percentage for each slice, and a centre
 * entry for the total market value. PortfolioOverviewBridge adds only its no-data label.
 * PortfolioDetailsBridge extends the corrected-line bridge with average purchase price fields, and
 * on each data refresh it decides whether the average price plot line is shown.
 */
using System.Collections.Generic;
using System.Linq;

namespace core2
{
    public class PortfolioDetailsBridge : AbsCorrectedLineBridge
    {
        private Amount mAveragePurchasePriceAmount;
        private double mAveragePurchasePrice;
        private string mAveragePurchasePriceLbl;
        private bool mHasPlotlinePMA;
        public string AvgPurchasePriceColor;

        public override string LabelNoData
        {
            get
            {
                return TranslationExtensions.Translate(StringTable.GetString(15546), Dict.Main);
            }
        }

        public double AveragePurchasePrice
        {
            get
            {
                return mAveragePurchasePrice;
            }
            private set
            {
                mAveragePurchasePrice = value;
            }
        }

        public string AveragePurchasePriceLbl
        {
            get
            {
                return mAveragePurchasePriceLbl;
            }
            private set
            {
                mAveragePurchasePriceLbl = value;
            }
        }

        public bool HasPlotlinePMA
        {
            get
            {
                return mHasPlotlinePMA;
            }
            private set
            {
                mHasPlotlinePMA = value;
            }
        }

        protected override void RefreshData()
        {
            base.RefreshData();
            {
                int num;
                // num is 0 when an average purchase price amount exists.
                num = ((mAveragePurchasePriceAmount == null) ? 1 : 0);
                // The plot line is shown only when that amount exists and its currency matches the
                // chart's Currency; a null amount short-circuits before CompareCurrency is called.
                HasPlotlinePMA = (num == 0 && Amount.CompareCurrency(mAveragePurchasePriceAmount.currency, Currency));
            }
        }
    }

    public sealed class PortfolioOverviewBridge : AbsDonutBridge
    {
        public PortfolioOverviewBridge(SecurityPositionsGroup[] pGroups, Amount pMarketValue) : base(pGroups, pMarketValue)
        {
        }

        public override string LabelNoData
        {
            get
            {
                return TranslationExtensions.Translate(StringTable.GetString(15510), Dict.Main);
            }
        }
    }

    /// <summary>
    /// The attribute keeps every member of this type through Android linking.
    /// </summary>
    [Android.Runtime.PreserveAttribute(AllMembers = true)]
    public class ExtendedCategory : JavaScriptBridge.Category
    {
        /// <summary>
        /// The donut constructor fills only Label, Value and Currency on its Situation, so these
        /// fields keep their defaults there.
        /// </summary>
        public bool IsUnevaluated;
        public string AlternativeLabel;
        public LabelStyleEnum[] Styles;
    }

    public abstract class AbsDonutBridge : JavaScriptBridge
    {
        public int LabelSize;
        public int GeneralAmountSize;
        private List<JavaScriptBridge.Category> mCategories;
        private List<float> mPrintedCategories;
        private ExtendedCategory mSituation;

        /// <summary>
        /// Leaves Categories, PrintedCategories and Situation null until a subclass sets them.
        /// </summary>
        protected AbsDonutBridge()
        {
        }

        /// <summary>
        /// One slice a group of positions, sized by the group's valuation and printed as its share
        /// of the market value, which is shown in the middle.
        /// </summary>
        protected AbsDonutBridge(SecurityPositionsGroup[] pGroups, Amount pMarketValue)
        {
            // A null groups array gives empty lists. Within a group, null securities sum to 0, and
            // a position without a valuation counts as 0.
            Categories = (pGroups ?? new SecurityPositionsGroup[0]).Select(group => new JavaScriptBridge.Category
            {
                Label = group.category?.description,
                Value = group.securities?.Sum(position => position.valuation?.value ?? 0) ?? 0,
                Currency = pMarketValue?.currency
            }).ToList();
            // Percentages are taken against pMarketValue, not against the sum of the slices:
            // slices of 30 and 70 with a market value of 200 print as 15 and 35. A null or zero
            // market value prints every slice as 0 and avoids dividing by zero.
            PrintedCategories = Categories.Select(category => pMarketValue == null || pMarketValue.value == 0 ? 0f : (float)(category.Value / pMarketValue.value * 100)).ToList();
            // The centre entry's label is the formatted market value; with no market value, label
            // and currency are null and the value is 0.
            Situation = new ExtendedCategory { Label = pMarketValue?.GetPretty(), Value = pMarketValue?.value ?? 0, Currency = pMarketValue?.currency };
        }

        public virtual int DonutWidthInPercent
        {
            get
            {
                // When smobile.AppSettings.s is set, the donut is narrower: 55 percent instead of
                // 70.
                if (!smobile.AppSettings.s)
                {
                    return 70;
                }
                return 55;
            }
        }

        public virtual int DonutInnerWidthInPercent
        {
            get
            {
                return 70;
            }
        }

        public List<JavaScriptBridge.Category> Categories
        {
            get
            {
                return mCategories;
            }
            protected set
            {
                mCategories = value;
            }
        }

        public List<float> PrintedCategories
        {
            get
            {
                return mPrintedCategories;
            }
            protected set
            {
                mPrintedCategories = value;
            }
        }

        public ExtendedCategory Situation
        {
            get
            {
                return mSituation;
            }
            protected set
            {
                mSituation = value;
            }
        }
    }
}
