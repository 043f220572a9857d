/*
 * Formats DateTime values as fixed text (time, day/month/year, month name with year, month.year),
 * converts to and from seconds since the Unix epoch, and parses date input that is either an
 * offset from the session clock or an exact date. The relative formatters build on the plain date
 * and time formatters.
 */
using System;
using System.Globalization;
using System.Text;

static partial class DateTimeExtensions
{
    public static string ToTimeString(this DateTime date)
    {
        // Hours and minutes are padded to two digits by hand, so 9:05 becomes "09:05"; seconds are
        // dropped.
        return ((date.Hour < 10) ? "0" : "") + date.Hour.ToString() + ":" + ((date.Minute < 10) ? "0" : "") + date.Minute.ToString();
    }

    public static string ToDateString(this DateTime date)
    {
        // Day and month are padded to two digits and the year is appended unpadded, so day 3 and
        // month 2 give "03/02/" followed by the year.
        return date.Day.ToString().PadLeft(2, '0') + "/" + date.Month.ToString().PadLeft(2, '0') + "/" + date.Year;
    }

    public static string ToMonthYearName(this DateTime date)
    {
        return Utilities2.GetMonthName(date.Month) + " " + date.Year;
    }

    public static string ToMonthYearShortName(this DateTime date)
    {
        string month = Utilities2.GetMonthName(date.Month);
        // Keeps the first three letters of the month name, or the whole name when it is shorter.
        return month.Substring(0, Math.Min(3, month.Length)) + " " + date.Year;
    }

    public static string ToNumericMonthYear(this DateTime date)
    {
        return date.Month.ToString().PadLeft(2, '0') + "." + date.Year;
    }

    public static string ToFullRelativeString(this DateTime date, core2.RelativeDate relative = core2.RelativeDate.ServerNow)
    {
        // The relative date and the time are joined by a translated separator label, with the same
        // string-table text on each side of it.
        return date.ToRelativeDateString(relative) + StringTable.GetString(55681) + TranslationExtensions.Translate("1643label_separator_date_hour", core2.Dict.Main) + StringTable.GetString(55681) + date.ToTimeString();
    }

    /// <summary>
    /// The date as shown to the user, dd/MM/yyyy; the texts for dates relative to the server day
    /// are not in the app.
    /// </summary>
    public static string ToRelativeDateString(this DateTime date, core2.RelativeDate relative = core2.RelativeDate.ServerNow)
    {
        return date.ToDateString();
    }

    public static long ToUnixTime(this DateTime date)
    {
        DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        TimeSpan timeSpan = date - dateTime;
        // Casting TotalSeconds to long drops the fractional second.
        return (long)timeSpan.TotalSeconds;
    }

    public static DateTime FromUnixTime(int seconds)
    {
        DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        return dateTime.AddSeconds(seconds);
    }

    public static DateTime ParseDateInput(string input, bool inMonths)
    {
        int offset;
        // A whole number, possibly negative, is an offset from the session clock: "-2" gives two
        // months back when inMonths is set, otherwise two years back.
        if (int.TryParse(input, out offset))
        {
            if (inMonths)
            {
                return SessionState.SessionClock.AddMonths(offset);
            }
            return SessionState.SessionClock.AddYears(offset);
        }
        // Any other text must match dd/MM/yyyy exactly, or ParseExact throws a FormatException.
        return DateTime.ParseExact(input, "dd/MM/yyyy", CultureInfo.InvariantCulture);
    }
}
