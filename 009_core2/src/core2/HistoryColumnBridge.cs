/*
 * Carries the settings and the credit and debit categories of a column chart, serialized to JSON
 * by JavaScriptBridge with a translated no-data label.
 */
namespace core2
{
    public class HistoryColumnBridge : JavaScriptBridge
    {
        const int ChartMax = 5;
        public string Title;
        public int TitleMarginTop;
        public int AmountSize;
        public int LabelSize;
        public int LineWidth;

        public override string LabelNoData => TranslationExtensions.Translate(StringTable.GetString(15975), Dict.Main);


        public System.Collections.Generic.List<Category> Credits;
        public System.Collections.Generic.List<Category> Debits;
    }
}
