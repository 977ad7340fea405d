using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Shows the line colour of the line format variable found at VariablePath from the data context.
    /// </summary>
    public class MMLineFormatBox : Border
    {
        public MMLineFormatBox()
        {
            Height = 4;
            Margin = new Thickness(2, 0, 2, 0);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == AesVariableControlBase.VariablePathProperty)
            {
                string path = e.NewValue as string;
                if (string.IsNullOrEmpty(path))
                {
                    BindingOperations.ClearBinding(this, BackgroundProperty);
                }
                else
                {
                    SetBinding(BackgroundProperty, new Binding(path + ".LineColor") { Mode = BindingMode.OneWay, Converter = new ColorToBrushConverter() });
                }
            }
        }

        private class ColorToBrushConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return value is Color ? new SolidColorBrush((Color)value) : null;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}
