/*
 * Holds the country and city answer of question six. It can be built from a view model, whose
 * first two proposals are taken in order as country and then city.
 */
namespace core2.publicapi
{
    public class OoQuestionSix
    {
        private string _onboardPersInfoOne;
        private string _onboardPersInfoTwo;

        public string OnboardPersInfoSixCountry
        {
            get { return _onboardPersInfoOne; }
            set { _onboardPersInfoOne = value; }
        }

        public string OnboardPersInfoSixCity
        {
            get { return _onboardPersInfoTwo; }
            set { _onboardPersInfoTwo = value; }
        }


        public OoQuestionSix()
        {
        }

        public OoQuestionSix(OoQuestionViewModel currentQuestion)
        {
            // Proposals must have at least two entries, each returning at least one response
            // value. The values are stored as returned, null included.
            OnboardPersInfoSixCountry = currentQuestion.Proposals[0].GetResponseValues()[0];
            OnboardPersInfoSixCity = currentQuestion.Proposals[1].GetResponseValues()[0];
        }
    }
}
