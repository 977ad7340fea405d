/*
 * WPF control hosting one element in a single-row grid that fills the available space; a null
 * element in the constructor leaves the control empty.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Components.ExcelSheet
{
    public class DynamicExcelSheetView : UserControl
    {
        #region Constructor
        public DynamicExcelSheetView(UIElement ssgControl)
        {
            if (ssgControl == null)
                return;

            _Container.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthConverter().ConvertFromString("*") });
            SSGControl = ssgControl;
            Content = _Container;
        }
        #endregion
        #region Private members

        readonly Grid _Container = new Grid();
        UIElement _SSGControl = null; 

        #endregion

        #region Properties

        /// <summary>
        /// Setting a new element first removes the one already hosted, so the grid holds at most
        /// one.
        /// </summary>
        public UIElement SSGControl
        {
            get { return _SSGControl; }
            set
            {
                if (_SSGControl != null)
                    _Container.Children.Remove(_SSGControl);
                _SSGControl = value;
                _Container.Children.Add(_SSGControl);
            }
        }

        #endregion
    }
}
