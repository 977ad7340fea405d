/*
 * Turns a color name into an opaque brush for WPF bindings. "red" and "green" in any letter case
 * give pure red and pure green, null gives null, and any other string gives pure blue. ConvertBack
 * hands the value back unchanged.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Globalization;

namespace BelneLia.LanroVex.ModelLibrary
{
    public class MyColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            System.Windows.Media.Color aColor;
            aColor = new System.Windows.Media.Color();
            string aString = value as string;

            // Upper-casing both sides makes the name match regardless of letter case.
            if (aString.ToUpper() == "RED")
            {
                aColor.A = 255;
                aColor.R = 255;
                aColor.G = 0;
                aColor.B = 0;
            }
            else if (aString.ToUpper() == "GREEN")
            {
                aColor.A = 255;
                aColor.R = 0;
                aColor.G = 255;
                aColor.B = 0;
            }
            else
            {
                aColor.A = 255;
                aColor.R = 0;
                aColor.G = 0;
                aColor.B = 255;
            }

            return new SolidColorBrush(aColor);
        }

        /// <summary>
        /// There is no reverse mapping; the value is returned as it came.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
