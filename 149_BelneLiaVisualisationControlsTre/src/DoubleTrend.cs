namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Class containing a double type (x and y axis type) chart displaying trend lines.
    /// </summary>
    public class DoubleTrend : TrendBase
    {
        /// <summary>
        /// Construct an instance of the DoubleTrend class
        /// </summary>
        public DoubleTrend(string title) 
            : base(title)
        {
        }

        /// <summary>
        /// Creates a new instance of the DoubleTrend class
        /// </summary>
        /// <returns>Return a new instance of the Class</returns>
        public override ITrendBase CreateNew()
        {
            // Only the title is carried over; lines, scooters and axis settings are not copied.
            return new DoubleTrend(Title);
        }

        /// <summary>
        /// Creates a new instance of the DoubleTrendLine class
        /// </summary>
        /// <returns>Return a new instance of the Class</returns>
        protected override ITrendLineBase CreateLine(string annotation)
        {
            return new DoubleTrendLine(annotation);
        }
    }
}
