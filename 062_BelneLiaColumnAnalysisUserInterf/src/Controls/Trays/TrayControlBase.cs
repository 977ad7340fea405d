/*
 * Turns tray geometry into downcomer width rates, each the bottom width divided by the top width,
 * for side, center and off-center downcomers, and hands them to empty virtual hooks for
 * subclasses. When GeometryData is replaced, all three rates are recomputed at once. After that, a
 * sub-property change recomputes only the kind named by the changed property. GetSlopDirection
 * then maps a rate to an alignment: Center unless the bottom is narrower than the top.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays
{
    public class TrayControlBase : ContentControl
    {
        /// <summary>
        /// A rate of 1 means equal top and bottom widths. It is the fallback when widths are
        /// missing or not positive, and the threshold in GetSlopDirection.
        /// </summary>
        private const double DefaultDowncomerWidthRate = 1;

        public static readonly DependencyProperty GeometryDataProperty = DependencyProperty.Register(
            "GeometryData", typeof(TrayGeometryData), typeof(TrayControlBase), new FrameworkPropertyMetadata(OnGeometryDataPropertyChanged));

        public TrayGeometryData GeometryData
        {
            get { return (TrayGeometryData)GetValue(GeometryDataProperty); }
            set { SetValue(GeometryDataProperty, value); }
        }

        private static void OnGeometryDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TrayControlBase).DataContext = (d as TrayControlBase).GeometryData;
            (d as TrayControlBase).OnGeometryDataChanged(e.OldValue as TrayGeometryData, e.NewValue as TrayGeometryData);
        }

        protected virtual void OnGeometryDataChanged(TrayGeometryData oldValue, TrayGeometryData newValue)
        {
            if (oldValue != null)
            {
                oldValue.SubPropertyChanged -= GeometryData_SubPropertyChanged;
            }

            if (newValue != null)
            {
                newValue.SubPropertyChanged += GeometryData_SubPropertyChanged;

                TrayGeometryData data = newValue;
                // New data pushes all three rates at once, so subclasses get initial values
                // without waiting for a sub-property change.
                OnSideDowncomerWidthRateChanged(GetDowncomerWidthRate(data, data.SideDowncomerTopWidth, data.SideDowncomerBottomWidth));
                OnCenterDowncomerWidthRateChanged(GetDowncomerWidthRate(data, data.CenterDowncomerTopWidth, data.CenterDowncomerBottomWidth));
                OnOffCenterDowncomerWidthRateChanged(GetDowncomerWidthRate(data, data.OffCenterDowncomerTopWidth, data.OffCenterDowncomerBottomWidth));
            }
        }

        protected virtual void OnGeometryDataSubPropertyChanged(
            string propertyName,
            string subPropertyName)
        {
            TrayGeometryData data = GeometryData;

            if (data == null ||
                string.IsNullOrEmpty(propertyName))
            {
                return;
            }

            // The match works on the property name alone; subPropertyName is ignored. For example,
            // "OffCenterDowncomerBottomWidth" contains "DowncomerBottomWidth", fails the "Side"
            // and "Center" prefix tests and reaches the off-center branch. Names matching neither
            // width pattern, or no prefix, change nothing.
            if (propertyName.Contains("DowncomerTopWidth") ||
                propertyName.Contains("DowncomerBottomWidth"))
            {
                if (propertyName.StartsWith("Side"))
                {
                    OnSideDowncomerWidthRateChanged(
                        GetDowncomerWidthRate(data, data.SideDowncomerTopWidth, data.SideDowncomerBottomWidth));
                }
                else if (propertyName.StartsWith("Center"))
                {
                    OnCenterDowncomerWidthRateChanged(
                        GetDowncomerWidthRate(data, data.CenterDowncomerTopWidth, data.CenterDowncomerBottomWidth));
                }
                else if (propertyName.StartsWith("OffCenter"))
                {
                    OnOffCenterDowncomerWidthRateChanged(
                        GetDowncomerWidthRate(data, data.OffCenterDowncomerTopWidth, data.OffCenterDowncomerBottomWidth));
                }
            }
        }

        protected virtual void OnSideDowncomerWidthRateChanged(double rate)
        {
        }

        protected virtual void OnCenterDowncomerWidthRateChanged(double rate)
        {
        }

        protected virtual void OnOffCenterDowncomerWidthRateChanged(double rate)
        {
        }

        private void GeometryData_SubPropertyChanged(object sender, SubPropertyChangedEventArgs e)
        {
            OnGeometryDataSubPropertyChanged(e.PropertyName, e.SubPropertyName);
        }

        /// <summary>
        /// Returns bottom divided by top, with bottom first converted into top's units. For
        /// example, top 200 and bottom 100 in the same units give 0.5. A missing value, or a top or
        /// bottom of zero or less, returns 1. The sign check on bottom happens before conversion.
        /// </summary>
        private static double GetDowncomerWidthRate(TrayGeometryData data, LengthVariable top, LengthVariable bottom)
        {
            if (top.Value == null ||
                bottom.Value == null)
            {
                return DefaultDowncomerWidthRate;
            }

            if (top.Value <= 0)
            {
                return DefaultDowncomerWidthRate;
            }

            double bottomValueWithTopUnits = bottom.Value.Value;
            if (bottomValueWithTopUnits <= 0)
            {
                return DefaultDowncomerWidthRate;
            }

            // Conversion runs only when a converter exists and both units are non-empty; otherwise
            // the raw numbers are divided as if they shared units.
            if (data.LengthConverter != null &&
                !string.IsNullOrEmpty(top.Units) &&
                !string.IsNullOrEmpty(bottom.Units))
            {
                bottomValueWithTopUnits = data.LengthConverter(bottom.Value.Value, bottom.Units, top.Units);
            }

            return bottomValueWithTopUnits / top.Value.Value;
        }

        /// <summary>
        /// Rates of 1 or more, or below 0, give Center; rates from 0 up to but not including 1 give
        /// ifSlopped. For example, 0.5 returns ifSlopped, while 1 and 1.3 return Center.
        /// </summary>
        protected static HorizontalAlignment GetSlopDirection(double downcomerRate, HorizontalAlignment ifSlopped)
        {
            if (downcomerRate >= DefaultDowncomerWidthRate ||
                downcomerRate < 0)
            {
                return HorizontalAlignment.Center;
            }

            return ifSlopped;
        }
    }
}
