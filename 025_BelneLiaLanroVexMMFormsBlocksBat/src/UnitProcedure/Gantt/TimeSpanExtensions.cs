using System;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt
{
    public static class TimeSpanExtensions
    {
        /// <summary>
        /// How many times the divisor fits into the time span, e.g. 90 min divided by 1 h gives 1.5.
        /// </summary>
        public static double DividedBy(this TimeSpan dividend, TimeSpan divisor)
        {
            return (double)dividend.Ticks / divisor.Ticks;
        }

        /// <summary>
        /// The time span as a number of the given time unit, e.g. 90 s in minutes gives 1.5.
        /// </summary>
        public static double GetNumberAt(this TimeSpan span, TimeUnitInfo unit)
        {
            return span.TotalSeconds * unit.FactorOnSI;
        }

        /// <summary>
        /// The time span in the given unit as text in the given number format, optionally followed
        /// by the unit, e.g. "1.5 min".
        /// </summary>
        public static string ToDisplayText(this TimeSpan span, TimeUnitInfo unit, bool withUnit, string format)
        {
            string number = span.GetNumberAt(unit).ToString(format);
            return withUnit ? number + " " + unit.DisplayedUnit : number;
        }
    }
}
