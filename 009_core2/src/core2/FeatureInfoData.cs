/*
 * Value type describing a feature's introduction screen, with one static factory per feature that
 * fills only the fields that feature uses; unset strings stay null. As a struct it is copied on
 * each assignment, so FeatureScreen.Data must be replaced whole rather than edited in place.
 */
namespace core2
{
    public struct FeatureInfoData
    {
        public string Title { get; set; }
        public SLotties Lottie { get; set; }
        public string Subtitle { get; set; }
        public string Text { get; set; }
        public string ButtonTitle { get; set; }

        public static FeatureInfoData SPension()
        {
            return new FeatureInfoData { Title = SPensionPresentation.WelcomeTitle, Lottie = SLotties.SPensionPublicity, Subtitle = SPensionPresentation.WelcomeSubTitle, Text = SPensionPresentation.WelcomeText, ButtonTitle = SPensionPresentation.WelcomeButton };
        }

        /// <summary>
        /// Leaves Subtitle unset, so it is null.
        /// </summary>
        public static FeatureInfoData Cedies()
        {
            return new FeatureInfoData { Title = CediesPresentation.CediesTitle, Lottie = SLotties.CediesPublicity, Text = CediesPresentation.IntroductionText, ButtonTitle = CediesPresentation.IntroductionScanQRCode };
        }

        public static FeatureInfoData SpeedInvestRisk()
        {
            return new FeatureInfoData { Lottie = SLotties.SpeedInvestRisk };
        }

        public static FeatureInfoData SpeedInvestObjInv()
        {
            return new FeatureInfoData { Lottie = SLotties.SpeedInvestObjInv };
        }
    }
}
