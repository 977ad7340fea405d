/*
 * Bit flags naming date-time elements from milliseconds to centuries, each a distinct power of two
 * so they combine.
 */
using System;
namespace BelneLia.Visualisation.Controls.Support
{
    [Flags]
    public enum DateTimeStepElements
    {
        None = 0X0,
        Milliseconds = 0X01,
        Seconds = 0X02,
        Minutes = 0X04,
        Hours = 0X08,
        Days = 0X10,
        Months = 0X20,
        Years = 0X40,
        Centuries = 0X80
    }
}
