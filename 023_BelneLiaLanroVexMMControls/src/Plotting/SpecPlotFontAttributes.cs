using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// The font of one text of a spec plot (title, legend, axis); tells listeners when it changes.
    /// </summary>
    public class SpecPlotFontAttributes : INotifyPropertyChanged
    {
        private FontFamily _fontFamily;
        private FontStyle? _fontStyle;
        private FontWeight? _fontWeight;
        private TextDecorationCollection _textDecorations;
        private Color _fontColor = Colors.Black;
        private double _fontSize = 9;

        public event PropertyChangedEventHandler PropertyChanged;

        public FontFamily FontFamily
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

        public FontStyle? FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; OnPropertyChanged("FontStyle"); }
        }

        public FontWeight? FontWeight
        {
            get { return _fontWeight; }
            set { _fontWeight = value; OnPropertyChanged("FontWeight"); }
        }

        public TextDecorationCollection TextDecorations
        {
            get { return _textDecorations; }
            set { _textDecorations = value; OnPropertyChanged("TextDecorations"); }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
