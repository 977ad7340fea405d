/*
 * WPF value converter that appends the FormResource vessel-orientation tooltip text to a bound
 * value on a new line. It works for one-way bindings only, since ConvertBack throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using FormResource = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class TooltipConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            if ((value == null))
            {
                // Binding.DoNothing leaves the target's current value unchanged when the source is
                // null, instead of clearing it.
                return Binding.DoNothing;
            }
            else
            {
                return value + "\r\n" + FormResource.tooltip_FIREVesselOrientation;
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
