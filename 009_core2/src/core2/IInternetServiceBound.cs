namespace core2
{
    /// <summary>
    /// Marks a screen that needs a network connection; the navigation checks it before showing the screen.
    /// </summary>
    interface IInternetServiceBound
    {
    }
}
