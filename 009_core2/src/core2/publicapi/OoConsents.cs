/*
 * Holds the three consent answers of the onboarding survey as plain strings. Each property reads
 * and writes its own backing field with no validation or conversion, so any of them may be null
 * until set.
 */
namespace core2.publicapi
{
    public class OoConsents
    {
        private string _onboardPersConsentRelation;
        private string _onboardPersConsentMail;
        private string _onboardPersConsentPhone;

        public string OnboardPersConsentRelation
        {
            get { return _onboardPersConsentRelation; }
            set { _onboardPersConsentRelation = value; }
        }

        public string OnboardPersConsentMail
        {
            get { return _onboardPersConsentMail; }
            set { _onboardPersConsentMail = value; }
        }

        public string OnboardPersConsentPhone
        {
            get { return _onboardPersConsentPhone; }
            set { _onboardPersConsentPhone = value; }
        }
    }
}
