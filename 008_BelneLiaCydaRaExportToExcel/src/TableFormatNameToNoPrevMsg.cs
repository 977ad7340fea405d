/*
 * A one-way WPF value converter that picks a placeholder text for the preview area, using
 * localized strings with English fallbacks: a blank or null format name gives "no formatting
 * selected", and any other name gives "no preview available".
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Interop;

namespace BelneLia.CydaRa.ExportToExcel
{
    [ValueConversion(typeof(string), typeof(string))]
    class TableFormatNameToNoPrevMsg : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only string targets are supported.
            if (targetType != typeof(string))
            {
                throw new Exception("Unexpected targetType in TableFormatNameToNoPrevMsg");
            }

            string noPrevTxt = Global.GetString("XlExport_MsgNoPreviewAvailable");

            if (string.IsNullOrWhiteSpace(noPrevTxt))
            {
                noPrevTxt = "No preview available";
            }

            string noTabFormatTxt = Global.GetString("XlExport_MsgNoFormatSelected");

            if (string.IsNullOrWhiteSpace(noTabFormatTxt))
            {
                noTabFormatTxt = "No table formatting selected";
            }

            // For example, "Light 1" returns the no-preview text, while "" or null returns the
            // no-format text.
            if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
            {
                return noTabFormatTxt;
            }

            return noPrevTxt;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  CultureInfo culture)
        {
            throw new Exception("ConvertBack not valid for TableFormatNameToNoPrevMsg");
        }
    }
}
