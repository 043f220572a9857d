/// <summary>
/// Show, hide and query visibility; not tied to IViewPresenter.
/// </summary>
interface IVisibilityView
{
    void Show();
    void Hide();
    bool IsVisible
    {
        get; 
    }

}
