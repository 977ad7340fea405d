using System.Windows.Media;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows an image chosen by the cell value.
    /// </summary>
    public class MMScrollAreaImageField : MMScrollAreaField
    {
        /// <summary>Path, from the record, of the image source.</summary>
        public string ImageSourcePath { get; set; }

        public double ImageWidth { get; set; } = double.NaN;

        public double ImageHeight { get; set; } = double.NaN;

        public Stretch ImageStretch { get; set; } = Stretch.Uniform;
    }
}
