/// <summary>
/// Reloads its current page, displays a question and updates the continue button.
/// </summary>
interface IPageReloadView: IViewPresenter
{
    void ReloadCurrentPage();
    void DisplayQuestion();
    void ManageContinueButton();
}
