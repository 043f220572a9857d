/*
 * Describes the speed-invest simulator through ISimulator. It gives a fixed context key and
 * colours, plus title, subtitle, amount-error and new-badge texts, each translated again on every
 * read.
 */
namespace core2
{
    public class SpeedInvestSimulator : ISimulator
    {
        public string Context => "SPEED_INVEST";
        public SColors Color => SColors.SpeedInvest1;
        public string Title => TranslationExtensions.Translate("speedinvest.title.speedinvest", Dict.Main);
        public string Subtitle => TranslationExtensions.Translate("speedinvest.txt.accroitreval", Dict.Main);
        public string AmountError => TranslationExtensions.Translate("speedinvest.error.message", Dict.Main);
        public string NewBadge => TranslationExtensions.Translate("speedinvest.title.new", Dict.Main);
        public SColors NewBadgeColor => SColors.Green;
    }
}
