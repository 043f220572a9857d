// Stand-in for Java.Lang.ICharSequenceExtensions (Android host, not available here): text helpers on Java char sequences.
namespace Java.Lang
{
    public static class ICharSequenceExtensions
    {
        public static string SubSequence(this ICharSequence self, int start, int end) => self.ToString().Substring(start, end - start);
    }
}
