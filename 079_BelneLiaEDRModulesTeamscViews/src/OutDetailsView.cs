using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// View of the details tab: the detail lines of the OutDetailsViewModel set as DataContext.
    /// </summary>
    public class OutDetailsView : UserControl
    {
        public OutDetailsView()
        {
            ListBox lines = new ListBox();
            lines.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("DetailLines"));
            Content = lines;
        }
    }
}
