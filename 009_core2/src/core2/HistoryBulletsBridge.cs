/*
 * Chart bridge for transaction history drawn as bullets; it holds layout fields plus debit and
 * credit categories, and overrides LabelNoData.
 */
namespace core2
{
    public class HistoryBulletsBridge : JavaScriptBridge
    {
        private const float _LinePercentageFill = 1.5f;
		private const int _SpacingIn = 200;
        private const int _SpacingOut = 100;
        private const int _SpacingInOutMax = 50;

        int[] AmountValues = null;

        int[] Dots = null;

        private wsTransactionHistoryOut data;

        /// <summary>
        /// Uses the "SitFin_Unavail" key, the same one SitFinBridge uses, so both show the same
        /// text when there is no data.
        /// </summary>
        public override string LabelNoData
        {
            get
            {
                return TranslationExtensions.Translate("SitFin_Unavail", Dict.Main);
            }
        }

		public int LineWidth;

        public int LabelSize;

        public string Title;

        public JavaScriptBridge.Category Debit;

        public JavaScriptBridge.Category Credit;
    }
}
