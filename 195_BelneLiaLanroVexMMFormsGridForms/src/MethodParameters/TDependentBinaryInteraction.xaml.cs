/*
 * Provides the code-behind for a tab page that hosts a grid bound to the page's view model. The
 * page names its view model type, hands each new view model to theGrid, and forwards display
 * updates and closing to the grid before the base page. Two converters support the XAML: one cuts
 * a pair-value text down to the part before the first space, and the other turns a selected item
 * into a double through TdpcGridHelpers.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.GridForms;
using BelneLia.WpfControls.Engineering;
using System.Windows.Data;
using System.Globalization;
using BelneLia.LanroVex.MMForms.GridForms.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// Converter from a PairValues string to a display text
    /// </summary>
    public class PairValueToDisplayTextConverter : IValueConverter
    {
        /// <summary>
        /// The text is trimmed first, so a leading space cannot produce index 0. "0.5 %" gives
        /// "0.5", text with no space comes back whole, and null or blank input gives null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string newValue = value.ToString().Trim();
                if (!string.IsNullOrEmpty(newValue))
                {
                    //There should be the value and the percent char at least
                    int indexOfBlankChar = newValue.IndexOf(' ');
                    if (indexOfBlankChar > 0)
                    {
                        return newValue.Substring(0, indexOfBlankChar);
                    }
                    else
                    {
                        return newValue;
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Converter to Convert the selected value of the ComboBox to a double value
    /// Because Double.TryParse can't parse the percent char
    /// </summary>
    public class SelectedItemToValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // UnsetValue is excluded as well as null, because a binding can pass it before its
            // source resolves, and both cases give null.
            if ((value != null)&&(value!=DependencyProperty.UnsetValue))
            {
                return TdpcGridHelpers.ExtractDoubleValue(value.ToString(), true);
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns the value unchanged, so the bound source receives whatever the target holds.
            return value;
        }
    }

    /// <summary>
    /// Interaction logic for TDependentBinaryInteraction.xaml
    /// </summary>
    [ProgId("MethodParameters.TDependentBinaryInteraction")]
    public partial class TDependentBinaryInteraction : MMTabPage
    {
        #region Constructors

        public TDependentBinaryInteraction()
        {
            ViewModelType = typeof(TDependentBinaryInteraction_ViewModel);
            this.InitializeComponent();
        }
        #endregion

        #region Overrides

        protected override void OnViewModelChanged(CxvViewModel oldValue, CxvViewModel newValue)
        {
            // A null view model skips grid setup but is still passed to the base. A view model of
            // another type reaches the grid as null through the as cast.
            if (newValue != null)
            {
                theGrid.InitializeWithParentViewModel(newValue as TDependentBinaryInteraction_ViewModel);
            }
            base.OnViewModelChanged(oldValue, newValue);
        }

        protected override void OnUpdateDisplay()
        {
            // The grid updates first and the base page second, the same order as OnClosed.
            theGrid.OnUpdateDisplay();
            base.OnUpdateDisplay();
        }

        public override void OnClosed()
        {
            theGrid.OnClosed();
            base.OnClosed();
        }
        #endregion
    }
}
