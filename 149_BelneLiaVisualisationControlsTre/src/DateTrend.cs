using System;

using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Trend.Properties;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Class containing a date type (x axis type) chart displaying trend lines
    /// </summary>
    public class DateTrend : TrendBase
    {
        /// <summary>
        /// Construct an instance of the DateTrend class
        /// </summary>
        public DateTrend(string title, string dateTimeFormat)
            : base(title)
        {
            // The constructor fixes the X axis to DateTime; the override below rejects any other
            // format type.
            SetXAxisFormat(PlotAxisDataType.DateTime, dateTimeFormat);
            XAxisType = PlotAxisType.DateTime;
        }

        /// <summary>
        /// Creates a new instance of the DateTrend class
        /// </summary>
        /// <returns>Return a new instance of the Class</returns>
        public override ITrendBase CreateNew()
        {
            // The new chart keeps the title and date format but no lines.
            return new DateTrend(Title, XAxisFormat);
        }

        /// <summary>
        /// Set the format of the X axis labels
        /// </summary>
        /// <param name="formatType">Number or DateTime</param>
        /// <param name="format">Format string</param>
        public override void SetXAxisFormat(PlotAxisDataType formatType, string format)
        {
            // check that the format type is DateTime
            if (formatType != PlotAxisDataType.DateTime)
            {
                // Only DateTime formats are accepted, so this chart's X axis can never be switched
                // to numbers or text.
                throw new ArgumentException(Resources.InvalidAxisFormat, "formatType");
            }

            base.SetXAxisFormat(formatType, format);
        }

        /// <summary>
        /// The collection of lines for displaying on the chart.
        /// </summary>
        public override TrendLineCollection Lines
        {
            get
            {
                if (LinesCollection == null)
                {
                    // A date specific collection is created instead of the base
                    // TrendLineCollection.
                    LinesCollection = new DateTrendLineCollection();
                }

                return LinesCollection;
            }
        }

        /// <summary>
        /// Creates a new instance of the DateTrendLine class
        /// </summary>
        /// <returns>Return a new instance of the Class</returns>
        protected override ITrendLineBase CreateLine(string annotation)
        {
            return new DateTrendLine(annotation);
        }
    }
}
