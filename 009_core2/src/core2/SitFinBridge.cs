/*
 * Donut-chart bridge whose only change is its no-data label, translated from the "SitFin_Unavail"
 * key.
 */
namespace core2
{
    public sealed class SitFinBridge : AbsDonutBridge
    {
        public override string LabelNoData
        {
            get
            {
                return TranslationExtensions.Translate("SitFin_Unavail", Dict.Main);
            }
        }
    }
}
