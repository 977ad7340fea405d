using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.BuiltInDrawings
{
    /// <summary>
    /// The built-in drawing of a name label: the name of the element that the label hangs on.
    /// </summary>
    public class DisplayNameLabel : TextBlock
    {
        public DisplayNameLabel()
        {
            Loaded += DisplayNameLabel_Loaded;
        }

        private void DisplayNameLabel_Loaded(object sender, RoutedEventArgs e)
        {
            var label = Parent as Label;
            var named = label != null && label.Anchor != null && label.Anchor.Provider != null
                ? label.Anchor.Provider.Element as FrameworkElement
                : null;
            Text = named != null ? named.Name : string.Empty;
        }
    }
}
