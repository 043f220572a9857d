/*
 * Capitalize uppercases the first character and lowercases the rest; RemoveMatches deletes every
 * character that is neither a word character nor whitespace.
 */
using System;
using System.Text.RegularExpressions;

static class StringExtensions
{
    public static string Capitalize(this string s)
    {
        // Requires at least one character, since s[0] throws on an empty string.
        return char.ToUpper(s[0]) + s.Substring(1).ToLower();
    }

    public static string RemoveMatches(this string s)
    {
        return Regex.Replace(s, @"[^\w\s]", "");
    }
}
