/// <summary>
/// Message carousel: transition, next message, all messages and conditions.
/// </summary>
interface IMessageCarouselView: IViewPresenter, IFilePresenter
{
	void ShowTransition();
	void ShowNextMessage();
    void ShowAllMessages();
    void ShowConditions();
}
