using System.ComponentModel;
using ATVInterfacesVB;
using System.Windows.Media;

namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// Base of the stream plot view models: change notification for the views and one colour per
    /// stream, stream 1 first.
    /// </summary>
    public class StreamPlotViewBase : INotifyPropertyChanged
    {
        public static readonly Color[] StreamColours = new Color[]
        {
            Colors.Blue, Colors.Red, Colors.Cyan, Colors.Green, Colors.Magenta, Color.FromRgb(128, 46, 0),
            Color.FromRgb(128, 128, 128), Colors.Yellow, Colors.Blue, Colors.Green, Colors.Cyan, Colors.Red,
            Colors.Magenta, Color.FromRgb(128, 46, 0), Color.FromRgb(128, 128, 128), Colors.Yellow
        };

        public event PropertyChangedEventHandler PropertyChanged;

        protected void Notify(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Number of Z steps the 3D plot uses: the value of the given result scalar, 0 when unset.
        /// </summary>
        protected int GetZResolution(string resolutionVariable, IATVApp app)
        {
            IATVScalar scalar = string.IsNullOrEmpty(resolutionVariable) ? null : app.ResultScalars[resolutionVariable];
            int resolution;
            return scalar != null && int.TryParse(scalar.szValue, out resolution) ? resolution : 0;
        }
    }

    /// <summary>
    /// Flow direction of a stream as the engine stores it in Strm_FlowDirection.
    /// </summary>
    public enum StreamFlowDirection
    {
        Countercurrent = 0,
        Cocurrent = 1,
        Crossflow = 2
    }
}
