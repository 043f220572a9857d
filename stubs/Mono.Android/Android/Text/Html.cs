// Stand-in for Android.Text.Html (Android host, not available here): turns HTML into styled text; here the text without its tags.
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Text
{
    public static class Html
    {
        public static ISpanned FromHtml(string source)
        {
            return new SpannableStringBuilder(WebUtility.HtmlDecode(Regex.Replace(source ?? "", "<[^>]*>", "")));
        }

        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            return FromHtml(source);
        }
    }
}
