// Stand-in for Android.Text.FromHtmlOptions (Android host, not available here): how Html.FromHtml separates blocks.
namespace Android.Text
{
    public enum FromHtmlOptions
    {
        ModeLegacy = 0
    }
}
