// Stand-in for Java.Lang.Math (Android host, not available here): Java's number helpers.
namespace Java.Lang
{
    public sealed class Math : Object
    {
        /// <summary>
        /// Rounds half up, as Java does.
        /// </summary>
        public static long Round(double a)
        {
            return (long)System.Math.Floor(a + 0.5);
        }
    }
}
