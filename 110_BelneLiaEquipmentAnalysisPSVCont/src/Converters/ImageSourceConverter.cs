/*
 * Builds a BitmapImage for an image binding in one of two modes. With the parameter "linesizing",
 * a bool picks one of two icons packaged in this assembly's Images folder. Otherwise the bound
 * string is used directly as a relative or absolute URI.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Media = System.Windows.Media;


namespace BelneLia.EquipmentAnalysis.PSVControlResources.Converters
{
    public class ImageSourceConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The null-conditional means a null parameter falls through to the string mode.
            if (parameter?.ToString() == "linesizing")
            {
                // GetType throws on a null value; a non-bool value returns DoNothing and leaves
                // the target unchanged.
                if (value.GetType() != typeof(bool))
                    return Binding.DoNothing;

                // True selects multivalve_small.png and false selects valve_small.png, both
                // resolved as component resources of this assembly.
                if ((bool)value == true)
                    return new System.Windows.Media.Imaging.BitmapImage(new Uri("/BelneLia.EquipmentAnalysis.PSVControlResources;component/Images/multivalve_small.png", UriKind.RelativeOrAbsolute));
                else
                    return new System.Windows.Media.Imaging.BitmapImage(new Uri("/BelneLia.EquipmentAnalysis.PSVControlResources;component/Images/valve_small.png", UriKind.RelativeOrAbsolute));
            }

            if (value.GetType() != typeof(string))
                return Binding.DoNothing;

            // Text that is not a valid URI makes the Uri constructor throw; each call creates a
            // new BitmapImage.
            return new System.Windows.Media.Imaging.BitmapImage(new Uri(value.ToString(), UriKind.RelativeOrAbsolute));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throws, so the binding must be one-way.
            throw new NotImplementedException(); 
        }

        #endregion
    }
}
