/*
 * Event argument types that each carry one changed value: a pressure, a pressure or temperature
 * unit string, a temperature paired with its unit, or a boolean for one of five check options.
 * Each constructor copies its arguments straight into public properties. Because the setters are
 * public, any handler given the same instance can change what later handlers read.
 */
using System;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    public class PressureChangedEventArgs : EventArgs
    {
        public double Pressure { get; set; }

        public PressureChangedEventArgs(double pressure)
        {
            Pressure = pressure;
        }
    }

    public class PressureUnitsChangedEventArgs : EventArgs
    {
        public string PressureUnits { get; set; }

        public PressureUnitsChangedEventArgs(string _pressureUnits)
        {
            PressureUnits = _pressureUnits;
        }
    }


    /// <summary>
    /// Temperature and Units travel together so a handler knows the unit of the value; no
    /// conversion happens here.
    /// </summary>
    public class LLTempChangedEventArgs : EventArgs
    {
        public double Temperature { get; set; }
        public string Units { get; set; }

        public LLTempChangedEventArgs(double _temp, string _units)
        {
            Temperature = _temp;
            Units = _units;
        }
    }

    public class TempUnitsChangedEventArgs : EventArgs
    {
        public string Units { get; set; }

        public TempUnitsChangedEventArgs(string _units)
        {
            Units = _units;
        }
    }

    /// <summary>
    /// Pos is whatever bool the constructor received, with no default or validation.
    /// </summary>
    public class CheckCurvesEventArgs : EventArgs
    {
        public bool Pos { get; set; }

        public CheckCurvesEventArgs(bool _pos)
        {
            Pos = _pos;
        }
    }

    public class CheckAzeotropesEventArgs : EventArgs
    {
        public bool Pos { get; set; }

        public CheckAzeotropesEventArgs(bool _pos)
        {
            Pos = _pos;
        }
    }

    public class CheckDistillBoundEventArgs : EventArgs
    {
        public bool Pos { get; set; }

        public CheckDistillBoundEventArgs(bool _pos)
        {
            Pos = _pos;
        }
    }

    public class CheckIsovolatEventArgs : EventArgs
    {
        public bool Pos { get; set; }

        public CheckIsovolatEventArgs(bool _pos)
        {
            Pos = _pos;
        }
    }

    /// <summary>
    /// Same single-bool shape as the other Check classes.
    /// </summary>
    public class CheckLLEEventArgs : EventArgs
    {
        public bool Pos { get; set; }

        public CheckLLEEventArgs(bool _pos)
        {
            Pos = _pos;
        }
    }
}
