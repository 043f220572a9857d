/*
 * Line-chart bridge with public layout fields, a title, a line colour and a list of month
 * categories; it overrides the base no-data text.
 */
using System.Collections.Generic;

namespace core2
{
    public class HistoryLineBridge : JavaScriptBridge
    {
        private const int _AmountSize = 5;
        private const long _AmountSizeMillion = 1000000;
        private const int _LabelSize = 11;
        private const long _AmountSizeBillion = 1000000000;
        private const int _SpacingTop = 10;

        public string Title;

        public int AmountSize;

        public int SpacingTop;

        public int LabelSize;

        public int TitleMarginTop;

        public int LineWidth;

        public string LineColor;

        public List<Category> Months;

        /// <summary>
        /// Looked up in the Main dictionary, with the readable phrase itself as the key.
        /// </summary>
        public override string LabelNoData
        {
            get
            {
                return TranslationExtensions.Translate("No transactions", Dict.Main);
            }
        }
    }
}
