/*
 * Holds the answer to question eleven: a NIF value and a text given when there is no NIF. The
 * answer can be built from an OoQuestionViewModel, which is also used to tell whether its form
 * must be rebuilt.
 */
namespace core2.publicapi
{
    public class OoQuestionElev
    {
        private string _onboardPersInfoElev;
        private string _onboardPersInfoElevNoNif;

        public string OnboardPersInfoElev
        {
            get { return _onboardPersInfoElev; }
            set { _onboardPersInfoElev = value; }
        }

        public string OnboardPersInfoElevNoNif
        {
            get { return _onboardPersInfoElevNoNif; }
            set { _onboardPersInfoElevNoNif = value; }
        }

        public OoQuestionElev()
        {
        }

        public OoQuestionElev(OoQuestionViewModel question)
        {
            // Takes the first response value of the matching proposal, or an empty string when the
            // proposal is absent or that value is null.
            OnboardPersInfoElev = question.Proposals.Find(q => q.Id == QuestionnaireIds.Nif)?.GetResponseValues()[0] ?? string.Empty;
            OnboardPersInfoElevNoNif = question.Proposals.Find(q => q.Id == QuestionnaireIds.NifNoNifText)?.GetResponseValues()[0] ?? string.Empty;
        }

        public bool NeedRefresh(OoQuestionViewModel question)
        {

            // Refresh is needed when the NIF input's presence disagrees with a selection existing
            // in the NifNoNif select. That proposal must exist and be an OoSelectItem.
            return question.Proposals.Exists(q => q.Id == QuestionnaireIds.Nif) !=
                   ((question.Proposals.Find(q => q.Id == QuestionnaireIds.NifNoNif) as OoSelectItem).SelectedElement != null);
        }
    }
}
