/*
 * WPF control that lays out a two-row grid for a combo sheet tab. The top row sizes to its content
 * and holds a combo box 100 units wide, left aligned with a 10-unit margin above and below, and
 * the bottom row takes the rest. A null argument leaves the control with no content.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Components.ExcelSheet
{
    public class ComboExcelSheetView : UserControl
    {
        #region Constructor
        public ComboExcelSheetView(object ssgControl)
        {
            if (ssgControl == null)
                return;

            _Container.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthConverter().ConvertFromString("Auto") });
            _Container.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthConverter().ConvertFromString("*") });
            // With no row set, the combo box sits in row 0, the Auto row.
            _Container.Children.Add(_ComboBox);
            Content = _Container;
        }
        #endregion

        #region Private members

        readonly Grid _Container = new Grid();
        readonly ComboBox _ComboBox = new ComboBox {Margin = new Thickness(0, 10, 0, 10), Width = 100, 
            HorizontalAlignment = System.Windows.HorizontalAlignment.Left};

        #endregion

        #region Properties

        public ComboBox ComboBox { get { return _ComboBox; } }
        #endregion
    }
}
