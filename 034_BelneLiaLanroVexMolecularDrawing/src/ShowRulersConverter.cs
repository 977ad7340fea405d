/*
 * Binds a RulerOption to a bool. Any option other than None gives true, true converts back to All
 * and false to None, so a partial option comes back as All.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;

namespace BelneLia.LanroVex.MolecularDrawing
{
    /// <summary>
    /// ShowRulers converter.
    /// </summary>
    public class ShowRulersConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value,Type targetType, object parameter,CultureInfo culture)
        {
            return ((RulerOption)value) != RulerOption.None;
        }

        public object ConvertBack(object value,Type targetType, object parameter,CultureInfo culture)
        {
            return ((bool)value) ? RulerOption.All : RulerOption.None;
        }

        #endregion
    }
}
