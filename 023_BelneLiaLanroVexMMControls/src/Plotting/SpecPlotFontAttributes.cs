using System.ComponentModel;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// The font of one text of a spec plot (title, legend, axis); tells listeners when it changes.
    /// </summary>
    public class SpecPlotFontAttributes : INotifyPropertyChanged
    {
        private string _fontFamily;
        private Color _fontColor = Colors.Black;
        private double _fontSize = 9;

        public event PropertyChangedEventHandler PropertyChanged;

        public string FontFamily
        {
            get { return _fontFamily; }
            set { _fontFamily = value; OnPropertyChanged("FontFamily"); }
        }

        public Color FontColor
        {
            get { return _fontColor; }
            set { _fontColor = value; OnPropertyChanged("FontColor"); }
        }

        public double FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; OnPropertyChanged("FontSize"); }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
