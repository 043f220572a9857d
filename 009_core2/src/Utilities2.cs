/*
 * Static helpers for the mobile core: localized month names and dates, number parsing that falls
 * back on bad input, string tests and regex helpers, collection copying and comparison, and a
 * generic clamp. Every helper is stateless except the month-name array, which is translated once
 * when the class is first used and then shared by all calls. Most patterns and fixed texts come
 * from StringTable lookups, so their exact values live outside this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using core2;
using static core2.smobile;
using System.Text;
using System.Globalization;
using Newtonsoft.Json;

static class Utilities2 {
    #region Date & Time

    /// <summary>
    /// Holds the translated names by zero-based position, and GetMonthName maps the 1-based month
    /// onto it.
    /// </summary>
    static readonly string[] MonthNames = new string[] {
        TranslationExtensions.Translate(StringTable.GetString(28477), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28424), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28442), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28519), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28524), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28539), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28481), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28495), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28507), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28580), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28599), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(28545), Dict.Main)
    };

    /// <summary>
    /// Month numbers are 1-based: 3 reads MonthNames[2]. Values below 1 or above 12 give an empty
    /// string instead of throwing.
    /// </summary>
    public static string GetMonthName(int monthIndex) {
        if (monthIndex < 1) {
            return string.Empty;
        }

        if (monthIndex > 12) {
            return string.Empty;
        }

        return MonthNames[monthIndex - 1];
    }

    public static string ToRoundedString(this double value, int precision = 2) {
        // The format string is built by putting the precision into a table entry, then applied
        // with NumberFormatter.Culture rather than the thread culture.
        return value.ToString(string.Format(StringTable.GetString(28213), precision), NumberFormatter.Culture);
    }

    public static string FormatRelativeDate(string value, RelativeDate relativeDate = RelativeDate.ServerNow) {
        try {
            // A digits-only value is read as a Windows file time (100-nanosecond ticks since 1601,
            // converted to local time). Any other value is parsed as an invariant-culture date
            // string.
            DateTime date = IsDigitsOnly(value)
                ? DateTime.FromFileTime(long.Parse(value))
                : DateTime.Parse(value, CultureInfo.InvariantCulture);
            return DateTimeExtensions.ToRelativeDateString(date, relativeDate);
        }
        catch (Exception) {
            // Any failure in parsing or formatting returns this fixed table text, so callers never
            // see an exception.
            return StringTable.GetString(28216);
        }
    }

    public static string FormatMonthYear(int year, int month) {
        var date = new DateTime(year, month, 1);
        return DateTimeExtensions.ToMonthYearName(date);
    }

    public static string FormatMonthShortYear(int year, int month) {
        var date = new DateTime(year, month, 1);
        return DateTimeExtensions.ToMonthYearShortName(date);
    }

    #endregion Date & Time

    #region String

    /// <summary>
    /// Checks the key against six table entries in order, and the first match returns its
    /// translated label. An unknown key returns an empty string.
    /// </summary>
    public static string TranslateCode(string key) {
        if (key == StringTable.GetString(28222)) {
            return TranslationExtensions.Translate(StringTable.GetString(28220), Dict.Main);
        }

        if (key == StringTable.GetString(28188)) {
            return TranslationExtensions.Translate(StringTable.GetString(28258), Dict.Main);
        }

        if (key == StringTable.GetString(28285)) {
            return TranslationExtensions.Translate(StringTable.GetString(28227), Dict.Main);
        }

        if (key == StringTable.GetString(28253)) {
            return TranslationExtensions.Translate(StringTable.GetString(28323), Dict.Main);
        }

        if (key == StringTable.GetString(28348)) {
            return TranslationExtensions.Translate(StringTable.GetString(28290), Dict.Main);
        }

        if (key == StringTable.GetString(28317)) {
            return TranslationExtensions.Translate(StringTable.GetString(28387), Dict.Main);
        }

        return string.Empty;
    }

    public static double ParseDoubleOrDefault(string value, double fallback) {
        if (string.IsNullOrEmpty(value)) {
            return fallback;
        }

        // When the value contains the looked-up marker, every comma becomes a period so that the
        // invariant-culture parse below can read it.
        if (value.Contains(StringTable.GetString(28413))) {
            value = value.Replace(',', '.');
        }

        // NumberStyles.Any also accepts signs, currency symbols, exponents and group separators.
        // Unparseable text returns the fallback, just as null or empty text does.
        if (!double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out double ret)) {
            return fallback;
        }

        return ret;
    }

    public static int CountMatches(string s) {
        return Regex.Matches(s, StringTable.GetString(28355)).Count;
    }

    /// <summary>
    /// Keeps only the characters that the whitelist pattern accepts one by one.
    /// </summary>
    public static string KeepWhitelisted(string value, string whitelist) {
        // Each character is tested on its own as a one-character string, so the pattern must
        // describe a single allowed character. Null input returns null.
        return value == null ? null : string.Concat(value.Where(c => Regex.IsMatch(c.ToString(), whitelist)));
    }

    public static string StripHtml(string html) {
        if (html == null) {
            return null;
        }

        // Entities are decoded before the pattern runs, so markup that arrived entity-encoded is
        // matched and removed along with literal markup.
        var decodeHtml = WebUtility.HtmlDecode(html);
        return Regex.Replace(decodeHtml, StringTable.GetString(28357), string.Empty);
    }

    public static bool IsWebFailure(WebExceptionStatus status) {
        return status != WebExceptionStatus.Success;
    }

    public static Uri ToAbsoluteUri(this string url) {
        if (string.IsNullOrEmpty(url)) {
            return null;
        }

        // Only absolute URIs pass, so a relative path such as one starting with a slash gives null
        // rather than a partial Uri.
        if (!Uri.TryCreate(url, UriKind.Absolute, out Uri result)) {
            return null;
        }

        return result;
    }

    public static bool IsDigitsOnly(this string url) {
        return url != null &&
               Regex.IsMatch(url, StringTable.GetString(28369), RegexOptions.CultureInvariant);
    }

    public static bool TryParseDouble(this string s, out double value) {
        // Unlike ParseDoubleOrDefault, this parses with the current culture, so the decimal
        // separator depends on the device settings.
        return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out value);
    }

    public static string BytesToString(byte[] bytes) {
        // Reads the bytes as raw UTF-16 code units in memory order, two bytes per char, with no
        // encoding conversion.
        var chars = new char[bytes.Length / sizeof(char)];
        System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
        return new string(chars);
    }

    public static string ToBase64(string plainText) {
        if (plainText != null) {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        return null;
    }

    public static bool IsValidEmail(string text) {
        // Null or empty text counts as valid. Only non-empty text is checked against the
        // configured pattern.
        return string.IsNullOrEmpty(text) ||
               Regex.IsMatch(text, settings.CDU_EMAIL_REGEX, RegexOptions.CultureInvariant);
    }

    /// <summary>
    /// Compares the two sequences as multisets: the same elements with the same counts, in any
    /// order.
    /// </summary>
    public static bool HasSameElementsUnordered<T>(this IEnumerable<T> first, IEnumerable<T> second, IEqualityComparer<T> comparer = null) {
        // The count shortcut applies only when both sequences are collections. Otherwise
        // mismatched lengths surface through the tallies below.
        if (first is ICollection<T> firstCollection && second is ICollection<T> secondCollection) {
            if (firstCollection.Count != secondCollection.Count) {
                return false;
            }
        }

        if (ReferenceEquals(comparer, null)) {
            comparer = EqualityComparer<T>.Default;
        }

        var dict = new Dictionary<T, int>(comparer);
        using (var enumerator = first.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                var elt = enumerator.Current;
                if (dict.ContainsKey(elt)) {
                    dict[elt]++;
                }
                else {
                    dict.Add(elt, 1);
                }
            }
        }

        // Example: first [a,a,b] tallies a:2, b:1. Then second [a,b,b] leaves a:1, b:-1, so the
        // check below fails. An element missing from first fails at once.
        using (var enumerator = second.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                var elt = enumerator.Current;
                if (dict.ContainsKey(elt)) {
                    dict[elt]--;
                }
                else {
                    return false;
                }
            }
        }

        return dict.Values.All(q => q == 0);
    }

    public static T DeepCopy<T>(this T source) where T : class {
        // Copies by a JSON round trip, so only what Newtonsoft serializes (by default, public
        // properties and fields) survives in the copy.
        return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
    }

    public static IList<T> CloneAll<T>(this IList<T> source) where T : ICloneable {
        // Returns a new list. How deep each copy goes depends on the item's own Clone
        // implementation.
        return source.Select(item => (T) item.Clone()).ToList();
    }

    public static T[] Slice<T>(this T[] values, int left, int right) {
        // The right argument is the number of elements to copy, not an end index. For example,
        // Slice(arr, 2, 3) returns arr[2], arr[3] and arr[4].
        var ret = new T[right];
        Array.Copy(values, left, ret, 0, right);
        return ret;
    }

    public static bool HasText(string text) {
        return !string.IsNullOrEmpty(text);
    }

    public static bool IsPresent(string text) {
        return !string.IsNullOrEmpty(text);
    }

    public static bool IsNonEmpty(string text) {
        return !string.IsNullOrEmpty(text);
    }

    #endregion String

    #region Number

    public static int GetUnixTimestamp() {
        // Unix timestamp is seconds past epoch
        return (int) (DeviceInfoBase.Now - new DateTime(1970, 1, 1)).TotalSeconds;
    }

    public static int ToIntOrZero(this string value) {
        // int.TryParse uses the current culture. Null, empty or out-of-range text gives 0, the
        // same result as a real "0".
        if (!int.TryParse(value, out var _value)) {
            return 0;
        }

        return _value;
    }

    public static long ToLongOrZero(this string value) {
        if (!long.TryParse(value, out var _value)) {
            return 0;
        }

        return _value;
    }

    #endregion Number

    #region Regex

    public static string[] MatchesToArray(this string input) {
        // A new Regex is built on every call.
        var regex = new Regex(StringTable.GetString(28463));
        var collection = regex.Matches(input);
        if (collection.Count > 0) {
            return collection.Cast<Match>().Select(match => match.Value).ToArray();
        }

        // When nothing matches, the whole input comes back as a one-element array instead of an
        // empty one.
        return new string[] {input};
    }

    #endregion Regex

    #region Generic

    /// <summary>
    /// Checks against min first, so a value below min returns min even if min is greater than max.
    /// For example, 5.Clamp(1, 3) returns 3 and 0.Clamp(1, 3) returns 1.
    /// </summary>
    public static T Clamp<T>(this T val, T min, T max) where T : IComparable<T> {
        if (val.CompareTo(min) < 0) {
            return min;
        }

        if (val.CompareTo(max) > 0) {
            return max;
        }

        return val;
    }

    #endregion Generic
}
