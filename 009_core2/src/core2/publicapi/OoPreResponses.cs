/*
 * Carries every answer of the onboarding pre-survey in one object, along with the chosen language
 * and the consents. Questions with several parts (six, eight, eleven, thirteen and fourteen) are
 * held as their own answer types. Single answers are strings, and questions sixteen to eighteen
 * are nullable booleans. All properties are plain pass-throughs to their fields, so the object
 * does no checking and can be filled in any order.
 */
namespace core2.publicapi
{
    public class OoPreResponses
    {
        /// <summary>
        /// Each key's value is the exact name of one property below, for example OoQuestionOneKey
        /// is "OnboardPersInfoOne". Renaming a property breaks that match unless the constant is
        /// changed with it.
        /// </summary>
        public const string OoQuestionOneKey = "OnboardPersInfoOne";
        public const string OoQuestionTwoKey = "OnboardPersInfoTwo";
        public const string OoQuestionThreeKey = "OnboardPersInfoThree";
        public const string OoQuestionFourKey = "OnboardPersInfoFour";
        public const string OoQuestionFiveKey = "OnboardPersInfoFive";
        public const string OoQuestionSixKey = "OnboardPersInfoSix";
        public const string OoQuestionSevenKey = "OnboardPersInfoSeven";
        public const string OoQuestionEightKey = "OnboardPersInfoEight";
        public const string OoQuestionTenKey = "OnboardPersInfoTen";
        public const string OoQuestionElevKey = "OnboardPersInfoElev";
        public const string OoQuestionTwelKey = "OnboardPersInfoTwel";
        public const string OoQuestionThirKey = "OnboardPersInfoThir";
        public const string OoQuestionFortKey = "OnboardPersInfoFort";
        public const string OoQuestionFiftKey = "OnboardPersInfoFift";
        public const string OoQuestionSixtKey = "OnboardPersInfoSixt";
        public const string OoQuestionSevtKey = "OnboardPersInfoSevt";
        public const string OoQuestionEigtKey = "OnboardPersInfoEigt";

        /// <summary>
        /// Language of the onboarding, kept as a free string with no format enforced here.
        /// </summary>
        private string _onboardLanguage;
        /// <summary>
        /// Consent answers are grouped in their own object, which stays null until assigned.
        /// </summary>
        private OoConsents _onboardConsent;
        /// <summary>
        /// Composite answers are built by their own classes, some from an OoQuestionViewModel, and
        /// are stored here by reference as given.
        /// </summary>
        private OoQuestionSix _onboardPersInfoSix;
        private OoQuestionEight _onboardPersInfoEight;
        private OoQuestionElev _onboardPersInfoElev;
        private OoQuestionThir _onboardPersInfoThir;
        private OoQuestionFort _onboardPersInfoFort;

        /// <summary>
        /// Single-value answers, kept as strings whatever the kind of question.
        /// </summary>
        private string _onboardPersInfoOne;
        private string _onboardPersInfoTwo;
        private string _onboardPersInfoThree;
        private string _onboardPersInfoFour;
        private string _onboardPersInfoFive;
        private string _onboardPersInfoSeven;
        private string _onboardPersInfoTen;
        private string _onboardPersInfoTwel;
        private string _onboardPersInfoFift;

        /// <summary>
        /// Nullable booleans let an unanswered question (null) be told apart from an explicit
        /// false. All three start as null.
        /// </summary>
        private bool? _onboardPersInfoSixt;
        private bool? _onboardPersInfoSevt;
        private bool? _onboardPersInfoEigt;

        public string OnboardLanguage
        {
            get { return _onboardLanguage; }
            set { _onboardLanguage = value; }
        }
        public OoConsents OnboardConsent
        {
            get { return _onboardConsent; }
            set { _onboardConsent = value; }
        }
        public OoQuestionSix OnboardPersInfoSix
        {
            get { return _onboardPersInfoSix; }
            set { _onboardPersInfoSix = value; }
        }
        public OoQuestionEight OnboardPersInfoEight
        {
            get { return _onboardPersInfoEight; }
            set { _onboardPersInfoEight = value; }
        }
        public OoQuestionElev OnboardPersInfoElev
        {
            get { return _onboardPersInfoElev; }
            set { _onboardPersInfoElev = value; }
        }
        public OoQuestionThir OnboardPersInfoThir
        {
            get { return _onboardPersInfoThir; }
            set { _onboardPersInfoThir = value; }
        }
        public OoQuestionFort OnboardPersInfoFort
        {
            get { return _onboardPersInfoFort; }
            set { _onboardPersInfoFort = value; }
        }

        public string OnboardPersInfoOne
        {
            get { return _onboardPersInfoOne; }
            set { _onboardPersInfoOne = value; }
        }
        public string OnboardPersInfoTwo
        {
            get { return _onboardPersInfoTwo; }
            set { _onboardPersInfoTwo = value; }
        }
        public string OnboardPersInfoThree
        {
            get { return _onboardPersInfoThree; }
            set { _onboardPersInfoThree = value; }
        }
        public string OnboardPersInfoFour
        {
            get { return _onboardPersInfoFour; }
            set { _onboardPersInfoFour = value; }
        }
        public string OnboardPersInfoFive
        {
            get { return _onboardPersInfoFive; }
            set { _onboardPersInfoFive = value; }
        }
        public string OnboardPersInfoSeven
        {
            get { return _onboardPersInfoSeven; }
            set { _onboardPersInfoSeven = value; }
        }
        public string OnboardPersInfoTen
        {
            get { return _onboardPersInfoTen; }
            set { _onboardPersInfoTen = value; }
        }
        public string OnboardPersInfoTwel
        {
            get { return _onboardPersInfoTwel; }
            set { _onboardPersInfoTwel = value; }
        }
        public string OnboardPersInfoFift
        {
            get { return _onboardPersInfoFift; }
            set { _onboardPersInfoFift = value; }
        }
        /// <summary>
        /// Unlike the string answers, these three expose true, false or null rather than free text.
        /// </summary>
        public bool? OnboardPersInfoSixt
        {
            get { return _onboardPersInfoSixt; }
            set { _onboardPersInfoSixt = value; }
        }
        public bool? OnboardPersInfoSevt
        {
            get { return _onboardPersInfoSevt; }
            set { _onboardPersInfoSevt = value; }
        }
        public bool? OnboardPersInfoEigt
        {
            get { return _onboardPersInfoEigt; }
            set { _onboardPersInfoEigt = value; }
        }
    }
}
