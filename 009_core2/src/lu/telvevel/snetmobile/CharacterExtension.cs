/*
 * Extension that finds where a second string first differs from the first.
 */
using Java.Lang;

namespace lu.telvevel.snetmobile
{
    public static class CharacterExtension
    {
		public static Character GetFirstDifference(this string pFirstString, string pSecondString)
		{
			int i;
			for (i = 0; i < pFirstString.Length; i++)
			{
				char c1 = pFirstString[i], c2 = pSecondString[i];
				if (c1 != c2) break;
			}
			// For example, abc and abd give d, while ab and abc give c, the second string's last
			// char. The second string must be at least as long as the first.
			return i >= pFirstString.Length ? new Character(pSecondString[pSecondString.Length - 1]) : new Character(pSecondString[i]);
		}
	}
}
