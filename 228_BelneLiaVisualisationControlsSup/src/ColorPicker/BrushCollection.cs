namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.Collections.ObjectModel;
    using System.Windows.Media;

    /// <summary>
    /// A collections of colour fills
    /// </summary>
    public class BrushCollection : ObservableCollection<Brush>
    {
    }
}
