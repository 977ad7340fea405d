/*
 * Multi-binding converter for a string value paired with its OneIdDialog: for an IS_REAL mask it
 * shows '.' as the system decimal symbol, and it reverses that on the way back.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.LanroVex.MMControls.Dialogs;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls.Converters
{
    public class OneDialogInputDisplayCvt : IMultiValueConverter
    {
        /// <summary>
        /// Remembered by Convert so that ConvertBack knows the mask of the last dialog seen.
        /// </summary>
        private OneIdDialog dialog;

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            //No value set
            if (values.Length != 2 || !(values[0] is string) || !(values[1] is OneIdDialog) || values[0] == null)
            {
                // Any other input shape passes values[0] through unchanged.
                return values[0];
            }
            dialog = values[1] as OneIdDialog;
            if (dialog.mask == OneIdDialog.maskType.IS_REAL)
                return values[0].ToString().Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol());
            else
                return values[0];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Only slot 0 receives a value; slot 1 is returned as null.
            var convertedValue = new object[2];
            convertedValue[1] = null;
            if (dialog != null && dialog.mask == OneIdDialog.maskType.IS_REAL && value != null)
                convertedValue[0] = value.ToString().Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
            else
                convertedValue[0] = value;
            return convertedValue;
        }
    }
}
