using System;
using System.Collections;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.LanroVex.MMControls.Internal;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Italic text for calculated values. Receives IsReadOnly, IsCalculated, IsEntered and ResolvedExposeAs.
    /// </summary>
    public class MMScrollAreaMSFontStyleConverter : IMultiValueConverter
    {
        public static readonly MMScrollAreaMSFontStyleConverter Default = new MMScrollAreaMSFontStyleConverter();

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (values != null && values.Length > 1 && values[1] is bool && (bool)values[1]) ? FontStyles.Italic : FontStyles.Normal;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Bold text for values the user entered. Receives IsReadOnly, IsCalculated, IsEntered and ResolvedExposeAs.
    /// </summary>
    public class MMScrollAreaMSFontWeightConverter : IMultiValueConverter
    {
        public static readonly MMScrollAreaMSFontWeightConverter Default = new MMScrollAreaMSFontWeightConverter();

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (values != null && values.Length > 2 && values[2] is bool && (bool)values[2]) ? FontWeights.Bold : FontWeights.Normal;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// A disabled variable gets the field's disabled background (the parameter); an enabled one keeps the default.
    /// </summary>
    public class MMScrollAreaMSDisabledBackgroundConverter : IValueConverter
    {
        public static readonly MMScrollAreaMSDisabledBackgroundConverter Default = new MMScrollAreaMSDisabledBackgroundConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (value is bool && !(bool)value) ? parameter as Brush : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// A cell is read-only while the simulation runs, or when its variable is disabled or read-only.
    /// Receives IsRunning, IsEnabled and IsReadOnly.
    /// </summary>
    public class MMScrollAreaMSIsReadOnlyConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values == null || values.Length < 3)
            {
                return true;
            }
            bool isRunning = values[0] is bool && (bool)values[0];
            bool isEnabled = !(values[1] is bool) || (bool)values[1];
            bool isReadOnly = values[2] is bool && (bool)values[2];
            return isRunning || !isEnabled || isReadOnly;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// A combo cell is read-only when its variable is read-only or has no items to pick from.
    /// Receives IsReadOnly, IsCalculated, the selected value, the selectable items and the whole field.
    /// </summary>
    public class MMScrollAreaMSReadOnlyForComboEditorConverter : IMultiValueConverter
    {
        public static readonly MMScrollAreaMSReadOnlyForComboEditorConverter Default = new MMScrollAreaMSReadOnlyForComboEditorConverter();

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values == null || values.Length < 4)
            {
                return true;
            }
            if (values[0] is bool && (bool)values[0])
            {
                return true;
            }
            var items = values[3] as IEnumerable;
            return items == null || !items.GetEnumerator().MoveNext();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The icon of a message cell: an error or a warning icon by the message's kind, none otherwise.
    /// </summary>
    public class MMScrollAreaMSMessageIconConverter : IValueConverter
    {
        public static readonly MMScrollAreaMSMessageIconConverter Default = new MMScrollAreaMSMessageIconConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string kind = value == null ? string.Empty : value.ToString();
            if (kind.IndexOf("error", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return ImageResources.StatusError_16;
            }
            if (kind.IndexOf("warning", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return ImageResources.Caution_16;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
