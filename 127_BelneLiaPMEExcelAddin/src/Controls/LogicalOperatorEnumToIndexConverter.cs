using System;
using System.Windows;
using System.Windows.Data;
using BelneLia.PME.ExcelAddin.Model;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// The LogicalOperatorEnumToIndexConverter converts an index value bound to a 
    /// instance of LogicalOperatorValues enum.
    /// </summary>
    public class LogicalOperatorEnumToIndexConverter : IValueConverter
    {
        /// <summary>
        /// The Convert function convert Enum value into index starting from 0
        /// </summary>
        /// <param name="value"> Convert from this value.</param>
        /// <param name="targetType">Type of value to return after convert</param>
        /// <param name="parameter">Left or right parameter.</param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(int))
            {
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_INTEGER));
            }
            // Enum values of 0 or below have no list position and give UnsetValue, leaving the
            // selection empty.
            if (((int)value <= 0))
            {
                return DependencyProperty.UnsetValue;
            }

            LogicalOperatorValues LogicalOperatorValue = (LogicalOperatorValues)value;
            // Enum values start at 1 while list positions start at 0, so value 1 maps to index 0
            // and value 2 to index 1.
            return ((int)LogicalOperatorValue - 1);
        }
        /// <summary>
        /// The ConvertBack function convert index into Enum number starting from 1
        /// </summary>
        /// <param name="value"> Convert from this value. </param>
        /// <param name="targetType"> Type of value to return after convert</param>
        /// <param name="parameter"> Left or right parameter.</param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(LogicalOperatorValues))
            {
                string strMessage = AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_LOGICOP);

                throw new InvalidOperationException(strMessage);
            }
            // Shifting by one undoes the offset used in Convert; an index of -1, meaning nothing
            // selected, becomes 0.
            int nIndex = (int)value + 1;
            // No selection is reported as UnsetValue so the source keeps its current operator.
            if (nIndex == 0)
            {
                return DependencyProperty.UnsetValue;
            }
            else if ((nIndex != 1) && 
                     (nIndex != 2))
            {
                // Only the two list positions 0 and 1 are valid; any other index throws rather
                // than casting to an undefined enum value.
                throw new InvalidOperationException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_TARGET_NOT_RANGE));
            }

            return ((LogicalOperatorValues)((int)value + 1));
        }
    }
}
