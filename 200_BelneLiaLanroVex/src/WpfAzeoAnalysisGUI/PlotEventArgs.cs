using System;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    public class NoEnvelopesEventArgs : EventArgs
    {
        public bool Stat { get; set; }

        public NoEnvelopesEventArgs(bool stat)
        {
            Stat = stat;
        }
    }

    public class StopCurveMenuEventArgs : EventArgs
    {
        public bool Mode { get; set; }

        public StopCurveMenuEventArgs(bool mode)
        {
            Mode = mode;
        }
    }

    public class CheckVLLEventArgs : EventArgs
    {
        public bool Pos { get; set; }

        public CheckVLLEventArgs(bool pos)
        {
            Pos = pos;
        }
    }

    public class PointerLocationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The mole fractions of the first two components where the pointer stopped.
    /// </summary>
    public class MouseStoppedEventArgs : EventArgs
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>
    /// A point of the ternary plot as the mole fractions of the three components.
    /// </summary>
    public class TernaryPointEventArgs : EventArgs
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public TernaryPointEventArgs(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    public class AddBoilingPointEventArgs : TernaryPointEventArgs
    {
        public AddBoilingPointEventArgs(double x, double y, double z) : base(x, y, z) { }
    }

    public class AddCurveEventArgs : TernaryPointEventArgs
    {
        public AddCurveEventArgs(double x, double y, double z) : base(x, y, z) { }
    }

    public class AddTieLineArgs : TernaryPointEventArgs
    {
        public AddTieLineArgs(double x, double y, double z) : base(x, y, z) { }
    }

    public class KeyUpEventArgs : EventArgs
    {
        public int KeyCode { get; set; }

        public KeyUpEventArgs(int keyCode)
        {
            KeyCode = keyCode;
        }
    }

    public class UnpressButtonEventArgs : EventArgs
    {
        /// <summary>The toolbar button to release: "Marker" or "DrawLine".</summary>
        public string Button { get; set; }

        public UnpressButtonEventArgs(string button)
        {
            Button = button;
        }
    }
}
