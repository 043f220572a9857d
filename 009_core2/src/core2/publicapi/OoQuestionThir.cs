/*
 * Holds two nationality answers for question thirteen. They can be read from the first two
 * proposals of a view model, in that order.
 */
namespace core2.publicapi
{
    public class OoQuestionThir
    {
        private string _onboardPersInfoThirNatOne;
        private string _onboardPersInfoThirNatTwo;

        public string OnboardPersInfoThirNatOne
        {
            get { return _onboardPersInfoThirNatOne; }
            set { _onboardPersInfoThirNatOne = value; }
        }

        public string OnboardPersInfoThirNatTwo
        {
            get { return _onboardPersInfoThirNatTwo; }
            set { _onboardPersInfoThirNatTwo = value; }
        }

        public OoQuestionThir()
        {
        }

        public OoQuestionThir(OoQuestionViewModel currentQuestion)
        {
            OnboardPersInfoThirNatOne = currentQuestion.Proposals[0].GetResponseValues()[0];
            // Only the second nationality falls back to an empty string when its value is null;
            // the first keeps a null as returned.
            OnboardPersInfoThirNatTwo = currentQuestion.Proposals[1].GetResponseValues()[0] ?? string.Empty;
        }
    }
}
