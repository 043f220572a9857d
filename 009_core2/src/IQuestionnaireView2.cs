/// <summary>
/// Questionnaire view: show a question by index (isCompleted defaults to false), continue toggle,
/// disclaimer, and product-definition visibility.
/// </summary>
interface IQuestionnaireView2 : IViewPresenter
{
	void DisplayQuestion(int questionIndex, bool isCompleted = false);
	void EnableContinueButton(bool isEnabled);
	void HideDisclaimer();
	void PresentDisclaimer(string[] impacts);
	void SetProductDefVisibility(bool isVisible);
}
