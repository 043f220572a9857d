namespace core2
{
    /// <summary>
    /// Why a web view failed to load its page.
    /// </summary>
    public enum WebViewError
    {
        Http
    }
}
