/*
 * Holds the phone answer of question fourteen as prefix, number and country strings, and joins the
 * prefix and number into one display string.
 */
namespace core2.publicapi
{
    public class OoQuestionFort
    {
        private string _onboardPersInfoFortPrefix;
        private string _onboardPersInfoFortTelNr;
        private string _onboardPersInfoFortCountry;

        public string OnboardPersInfoFortPrefix
        {
            get { return _onboardPersInfoFortPrefix; }
            set { _onboardPersInfoFortPrefix = value; }
        }

        public string OnboardPersInfoFortTelNr
        {
            get { return _onboardPersInfoFortTelNr; }
            set { _onboardPersInfoFortTelNr = value; }
        }

        public string OnboardPersInfoFortCountry
        {
            get { return _onboardPersInfoFortCountry; }
            set { _onboardPersInfoFortCountry = value; }
        }

        public OoQuestionFort()
        {
        }

        /// <summary>
        /// Returns an empty string when either part is null; otherwise the two are joined with a
        /// space, so "+352" and "123" give "+352 123". Country is not used.
        /// </summary>
        public string GetCompletePhone()
        {
            return OnboardPersInfoFortPrefix == null || OnboardPersInfoFortTelNr == null ? string.Empty : $"{OnboardPersInfoFortPrefix} {OnboardPersInfoFortTelNr}";
        }
    }
}
