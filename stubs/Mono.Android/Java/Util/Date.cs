// Stand-in for Java.Util.Date (Android host, not available here): a point in time in milliseconds since 1970 (UTC).
using System;

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        /// <summary>
        /// The year counts from 1900 and the month from 0, as in Java.
        /// </summary>
        public Date(int year, int month, int date)
        {
            Time = (long)(new DateTime(year + 1900, month + 1, date, 0, 0, 0, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        public long Time { get; set; }
    }
}
