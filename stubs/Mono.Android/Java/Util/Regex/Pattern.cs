// Stand-in for java.util.regex.Pattern (Android host, not available here): a compiled regular expression, run with .NET's engine.
namespace Java.Util.Regex
{
    public sealed class Pattern : Java.Lang.Object
    {
        readonly string regex;

        Pattern(string regex)
        {
            this.regex = regex;
        }

        public static Pattern Compile(string regex) => new Pattern(regex);

        public Matcher Matcher(string input) => new Matcher(regex, input);
    }
}
