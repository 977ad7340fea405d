/*
 * Turns a binding parameter that names a field of AddinResources into that resource's localized
 * text, ignoring the bound value; converting back yields null.
 */
using System;
using System.Windows.Data;

namespace BelneLia.PME.ExcelAddin
{
    [ValueConversion(typeof(int), typeof(string))]
    public class LocaleStringConverter : IValueConverter
    {

        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            String result = string.Empty;

            try
            {
                // Obtain the resource string that we want to get.
                Type type = System.Type.GetType("BelneLia.PME.ExcelAddin.AddinResources");
                // Reads the static field named by parameter; a null parameter or a missing field
                // throws into the catch below.
                Object strValue = type.GetField((string)parameter).GetValue(null);
                int valueAsNumericalID = System.Convert.ToInt32(strValue);


                result = AddinResources.GetLocalizedString(valueAsNumericalID);
            }
            catch
            {
                AddinLogging.Logging.OutputError(String.Format("Failed to localize string {0}.", (string)parameter));
            }

            // On any failure the error is logged and an empty string comes back, so the bound text
            // shows blank.
            return result;
        }

        // ConvertBack is not implemented for a OneWay binding.
        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
