// Stand-in for java.lang.Character (Android host, not available here): a boxed char and the Unicode category of a char, numbered as Java numbers them.
using System.Globalization;

namespace Java.Lang
{
    public sealed class Character : Object
    {
        static readonly int[] JavaTypes =
        {
            1, 2, 3, 4, 5, 6, 8, 7, 9, 10, 11, 12, 13, 14, 15, 16, 19, 18, 23, 20, 21, 22, 29, 30, 24, 25, 26, 27, 28, 0
        };

        readonly char value;

        public Character(char value)
        {
            this.value = value;
        }

        /// <summary>
        /// Maps .NET's UnicodeCategory, indexed by its value, to Java's number for the same category.
        /// </summary>
        public static int GetType(char ch) => JavaTypes[(int)CharUnicodeInfo.GetUnicodeCategory(ch)];

        public override string ToString() => value.ToString();
    }
}
