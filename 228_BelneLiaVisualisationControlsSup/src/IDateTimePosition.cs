/*
 * Declares two-way conversion between DateTime values and numeric positions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
namespace BelneLia.Visualisation.Controls.Support
{
    public interface IDateTimePosition
    {
        double DateTimeToPosition(DateTime dateTime);
        DateTime PositionToDateTime(double position);
    }
}
