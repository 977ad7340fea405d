using System.Globalization;
using System.Linq;

namespace BelneLia.PME.ExcelAddin.Model
{
    /// <summary>
    /// The order and width of the date and time parts in the current culture's general date
    /// pattern (for example "M/d/yyyy h:mm:ss tt"), which the date and time controls follow.
    /// </summary>
    public class LocaleDateTimeInfo
    {
        public int YearIndex { get; private set; }
        public int MonthIndex { get; private set; }
        public int DayIndex { get; private set; }
        public int HoursIndex { get; private set; }
        public int MinutesIndex { get; private set; }
        public int SecondsIndex { get; private set; }
        public int TimeOfDayIndex { get; private set; }
        public int NumberOfDigitsInYears { get; private set; }
        public int NumberOfDigitsInMonths { get; private set; }
        public int NumberOfDigitsInDays { get; private set; }
        public int NumberOfDigitsInHours { get; private set; }
        public int NumberOfDigitsInMinutes { get; private set; }
        public int NumberOfDigitsInSeconds { get; private set; }

        public static LocaleDateTimeInfo GetCurrentInfo()
        {
            DateTimeFormatInfo dtfi = CultureInfo.CurrentCulture.DateTimeFormat;
            string pattern = dtfi.ShortDatePattern + " " + dtfi.LongTimePattern;
            var info = new LocaleDateTimeInfo();
            // Each part's position among the parts found, in pattern order; -1 when absent.
            var parts = new[] { 'y', 'M', 'd', 'h', 'm', 's', 't' }
                .Select(c => new { Part = c == 'h' && pattern.IndexOf('H') >= 0 ? 'H' : c })
                .Select(p => new { p.Part, Pos = pattern.IndexOf(p.Part), Width = pattern.Count(ch => ch == p.Part) })
                .ToList();
            var order = parts.Where(p => p.Pos >= 0).OrderBy(p => p.Pos).Select(p => p.Part).ToList();
            int Index(char c) { return order.IndexOf(c); }
            int Width(char c) { var p = parts.First(x => x.Part == c); return p.Width; }
            char hour = parts[3].Part;
            info.YearIndex = Index('y');
            info.MonthIndex = Index('M');
            info.DayIndex = Index('d');
            info.HoursIndex = Index(hour);
            info.MinutesIndex = Index('m');
            info.SecondsIndex = Index('s');
            info.TimeOfDayIndex = Index('t');
            info.NumberOfDigitsInYears = Width('y');
            info.NumberOfDigitsInMonths = Width('M');
            info.NumberOfDigitsInDays = Width('d');
            info.NumberOfDigitsInHours = Width(hour);
            info.NumberOfDigitsInMinutes = Width('m');
            info.NumberOfDigitsInSeconds = Width('s');
            return info;
        }
    }
}
