using System;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Provides methods to convert between a given attribute and a scale position
    /// </summary>
    public interface IDateTimePosition
    {
        /// <summary>
        /// Converts a given DateTime value into an horizontal element position offset
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        double DateTimeToPosition(DateTime dateTime);

        /// <summary>
        /// Converts the supplied horizontal position into a DateTime value, based on the completely visible element.
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        DateTime PositionToDateTime(double position);
    }
}
