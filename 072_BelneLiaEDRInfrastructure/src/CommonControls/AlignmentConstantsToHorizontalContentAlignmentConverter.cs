/*
 * Maps a short alignment code to a WPF HorizontalAlignment for one-way bindings: 0 gives Left, 1
 * Right and 2 Center. A null value or any other short leaves the target unchanged through
 * Binding.DoNothing, and ConvertBack never writes anything back.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    [ValueConversion(typeof(short), typeof(HorizontalAlignment))]
    public class AlignmentConstantsToHorizontalContentAlignmentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The unboxing cast works only on a boxed short; a boxed int such as 1 throws
                // InvalidCastException instead of giving Right.
                switch ((short)value)
                {
                    case 0:
                        {
                            return HorizontalAlignment.Left;
                        }
                    case 1:
                        {
                            return HorizontalAlignment.Right;
                        }
                    case 2:
                        {
                            return HorizontalAlignment.Center;
                        }
                }
             }
            
            return Binding.DoNothing;
        }
        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
