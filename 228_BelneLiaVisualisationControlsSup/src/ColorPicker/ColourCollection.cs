namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.Collections.ObjectModel;
    using System.Windows.Media;

    /// <summary>
    /// A collections of designated custom palette colours
    /// </summary>
    public class ColourCollection : ObservableCollection<Color>
    {
    }
}
