/*
 * Holds the address answer of question eight as six strings and decides whether its form must be
 * rebuilt. NeedRefresh compares the selected residence country and a Luxembourg-native flag
 * against the inputs the question currently shows. Equals treats two answers as equal when all six
 * strings match.
 */
namespace core2.publicapi
{
    public class OoQuestionEight
    {
        private string _onboardPersInfoEightCountry;
        private string _onboardPersInfoEightZipCode;
        private string _onboardPersInfoEightCity;
        private string _onboardPersInfoEightStreet;
        private string _onboardPersInfoEightNumber;
        private string _onboardPersInfoEightResidenceDate;
        /// <summary>
        /// Id of the proposal whose selected element holds the residence country.
        /// </summary>
        internal static readonly string RESIDENCE_SELECT_ID = "5c55f115-29fb-4be4-b5c6-426caa0fed52";

        public string OnboardPersInfoEightCountry
        {
            get { return _onboardPersInfoEightCountry; }
            set { _onboardPersInfoEightCountry = value; }
        }
        public string OnboardPersInfoEightZipCode
        {
            get { return _onboardPersInfoEightZipCode; }
            set { _onboardPersInfoEightZipCode = value; }
        }
        public string OnboardPersInfoEightCity
        {
            get { return _onboardPersInfoEightCity; }
            set { _onboardPersInfoEightCity = value; }
        }
        public string OnboardPersInfoEightStreet
        {
            get { return _onboardPersInfoEightStreet; }
            set { _onboardPersInfoEightStreet = value; }
        }
        public string OnboardPersInfoEightNumber
        {
            get { return _onboardPersInfoEightNumber; }
            set { _onboardPersInfoEightNumber = value; }
        }
        public string OnboardPersInfoEightResidenceDate
        {
            get { return _onboardPersInfoEightResidenceDate; }
            set { _onboardPersInfoEightResidenceDate = value; }
        }

        public bool NeedRefresh(OoQuestionViewModel question, bool isLuxembourgNative)
        {
            // Yields null if the proposal is absent, is not an OoSelectItem, or its selection is
            // not a Country.
            Country residenceCountry = (question.Proposals.Find(q => q.Id == RESIDENCE_SELECT_ID) as OoSelectItem)?.SelectedElement as Country;
            // Refresh is needed when "resident in Luxembourg" disagrees with the residence-country
            // input being present, or when the native flag disagrees with the postal-code input
            // being present. For example, a Luxembourg residence with no residence-country input
            // gives true != false, so the result is true.
            return (residenceCountry?.ISO == Country.LUXEMBOURG.ISO) != (question.Proposals.Find(q => q.Id == Constants.RESIDENCE_COUNTRIE_INPUT_ID) != null) ||
                (isLuxembourgNative != (question.Proposals.Find(q => q.Id == Constants.POSTAL_CODE_INPUT_ID) != null));
        }

        /// <summary>
        /// Compares the six strings with ordinal ==, so two nulls match and case differences do
        /// not.
        /// </summary>
        public override bool Equals(object obj)
        {
            var anotherOoQuestionSix = obj as OoQuestionEight;
            return anotherOoQuestionSix != null &&
                   OnboardPersInfoEightCountry == anotherOoQuestionSix.OnboardPersInfoEightCountry &&
                   OnboardPersInfoEightCity == anotherOoQuestionSix.OnboardPersInfoEightCity &&
                   OnboardPersInfoEightNumber == anotherOoQuestionSix.OnboardPersInfoEightNumber &&
                   OnboardPersInfoEightResidenceDate == anotherOoQuestionSix.OnboardPersInfoEightResidenceDate &&
                   OnboardPersInfoEightStreet == anotherOoQuestionSix.OnboardPersInfoEightStreet &&
                   OnboardPersInfoEightZipCode == anotherOoQuestionSix.OnboardPersInfoEightZipCode;
        }
    }
}
