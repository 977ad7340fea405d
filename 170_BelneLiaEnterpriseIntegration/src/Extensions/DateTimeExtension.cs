/*
 * Drops the time of day from a DateTime; the new value's Kind is Unspecified.
 */
using System;

namespace BelneLia.Enterprise.Integration.Extensions
{
    public static class DateTimeExtension
    {
        public static DateTime Truncate(this DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);
        }
    }
}
