using System.Windows;
using System.Windows.Controls;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// List box that lays its items out in one row.
    /// </summary>
    public class HorizontalListBox : ListBox
    {
        public HorizontalListBox()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            ItemsPanel = new ItemsPanelTemplate(panel);
        }
    }
}
