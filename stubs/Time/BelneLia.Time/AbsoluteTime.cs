// Stand-in for BelneLia.Time's AbsoluteTime COM class (IAtAbsoluteTime): parses an absolute date and time text in
// the user's or the invariant format; text that is no date throws.
using System;
using System.Globalization;

namespace BelneLia.Time
{
    public interface IAtAbsoluteTime
    {
        void Parse(string text);
        DateTime Value { get; set; }
    }

    public class AbsoluteTimeClass : IAtAbsoluteTime
    {
        public DateTime Value { get; set; }

        public void Parse(string text)
        {
            DateTime value;
            if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out value)
                && !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value))
                throw new FormatException("Not a valid time: " + text);
            Value = value;
        }
    }
}
