namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media;

    /// <summary>
    /// Child CentreY and ActualHeight to the CentreY of the Parentheses given as parameter.
    /// </summary>
    public class CentreYParenthesesConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var parentheses = parameter as Parentheses;
            if (parentheses == null || !(values[0] is double) || !(values[1] is double))
            {
                return 0d;
            }
            return parentheses.CalculateCentreY((double)values[0], (double)values[1]);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Child CentreY and ActualHeight to the CentreY of the LargeOperatorRenderer given as parameter.
    /// </summary>
    public class CentreYLargeOperatorConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var renderer = parameter as LargeOperatorRenderer;
            if (renderer == null || !(values[0] is double) || !(values[1] is double))
            {
                return 0d;
            }
            return renderer.CalculateCentreY((double)values[0], (double)values[1]);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Operator height, operand height, top and bottom script heights, ScriptPosition and
    /// HorizontalScaleFactor to the scale that makes the operator as tall as the operand beside it
    /// (less the scripts above and below it when they stand in its column). Never shrinks.
    /// </summary>
    public class OperatorScaleConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length < 6 || !(values[0] is double) || !(values[1] is double) || !(values[2] is double) || !(values[3] is double)
                || (double)values[0] <= 0)
            {
                return new Size(1, 1);
            }
            double operatorHeight = (double)values[0];
            double height = (double)values[1];
            if (values[4] is LargeOperatorRenderer.ScriptLocation && (LargeOperatorRenderer.ScriptLocation)values[4] == LargeOperatorRenderer.ScriptLocation.TopBottom)
            {
                height -= (double)values[2] + (double)values[3];
            }
            double scaleY = Math.Max(1, height / operatorHeight);
            double factor = values[5] is double ? (double)values[5] : 1.0;
            return new Size(Math.Max(1, scaleY * factor), scaleY);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// OperatorScale (a Size) to the layout transform of the operator.
    /// </summary>
    public class OperatorScaleTransformConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Size))
            {
                return Transform.Identity;
            }
            var scale = (Size)value;
            return new ScaleTransform(scale.Width, scale.Height);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
