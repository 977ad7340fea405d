using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Drop-down that chooses one member of a series; its DataContext is an
    /// EDRSeriesComboBoxViewModel, whose members it lists and whose selection it sets.
    /// </summary>
    public class EDRSeriesComboBox : ComboBox
    {
        public EDRSeriesComboBox()
        {
            DisplayMemberPath = "Value";
            SetBinding(ItemsSourceProperty, new Binding("SourceCollection"));
            SetBinding(SelectedItemProperty, new Binding("Selection") { Mode = BindingMode.TwoWay });
            SetBinding(VisibilityProperty, new Binding("Visibility"));
        }
    }
}
