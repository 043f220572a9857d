// Stand-in for java.util.regex.Matcher (Android host, not available here): matches a pattern against one input.
namespace Java.Util.Regex
{
    public sealed class Matcher : Java.Lang.Object
    {
        readonly string regex;

        readonly string input;

        internal Matcher(string regex, string input)
        {
            this.regex = regex;
            this.input = input;
        }

        /// <summary>
        /// True when the whole input matches, as Java's matches() requires.
        /// </summary>
        public bool Matches() => System.Text.RegularExpressions.Regex.IsMatch(input, "\\A(?:" + regex + ")\\z");
    }
}
