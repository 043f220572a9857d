/// <summary>
/// APageActivity.
/// </summary>
internal abstract class FullScreenPageBase<T> : ScreenBase3<T>, IFullScreenMode, IScreen where T : IFullScreenView {

    /// <summary>
    /// Инициализация.
    /// </summary>
    /// <param name="presenter">Presenter.</param>
    protected FullScreenPageBase(IViewPresenter presenter) : base(presenter) {
    }

    /// <summary>
    /// Create Navigation Event
    /// </summary>
    protected override void CreateNavigationEvent() { }

    public void StartFullScreen() => View.StartFullScreen();

    public void StopFullScreen() => View.StopFullScreen();
}

/// <summary>
/// The view of a FullScreenPageBase: it shows itself full screen and back.
/// </summary>
internal interface IFullScreenView : IViewPresenter
{
    void StartFullScreen();
    void StopFullScreen();
}
