using System;

namespace core2
{
    public static class InitialsExtension
    {
        /// <summary>
        /// The first letters of the name's first and last words, upper-cased; false for a name
        /// without words.
        /// </summary>
        public static bool GetInitials(string name, out string initials)
        {
            string[] words = (name ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            initials = string.Empty;
            if (words.Length == 0)
            {
                return false;
            }
            initials = words[0].Substring(0, 1);
            if (words.Length > 1)
            {
                initials += words[words.Length - 1].Substring(0, 1);
            }
            initials = initials.ToUpperInvariant();
            return true;
        }
    }
}
