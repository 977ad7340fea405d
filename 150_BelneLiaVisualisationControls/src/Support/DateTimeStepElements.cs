/*
 * Bit flags for date and time step units from milliseconds to centuries; each unit owns one bit,
 * so several combine with bitwise or.
 */
using System;
using System.Windows;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// The list of DateTimeStepElement options as bitflags
    /// </summary>
    [Flags]
    public enum DateTimeStepElements
    {
        None = 0,

        Milliseconds = 0x1,

        Seconds = 0x2,

        Minutes = 0x4,

        Hours = 0x8,

        Days = 0x10,

        Months = 0x20,

        Years = 0x40,

        Centuries = 0x80
    }
}
