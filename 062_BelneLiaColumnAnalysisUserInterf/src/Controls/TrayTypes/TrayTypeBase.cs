/*
 * A WPF content control that keeps a tray geometry object in a dependency property, makes it the
 * control's DataContext and forwards the object's sub-property change notifications to an
 * overridable hook. Setting GeometryData runs the static callback, which updates DataContext and
 * then calls OnGeometryDataChanged. That method moves the SubPropertyChanged subscription from the
 * old object to the new one, so an override that skips the base call stops the hook from firing.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes
{
    public class TrayTypeBase : ContentControl
    {
        public static readonly DependencyProperty GeometryDataProperty = DependencyProperty.Register(
            "GeometryData",
            typeof(TrayGeometryData),
            typeof(TrayTypeBase),
            new FrameworkPropertyMetadata(OnGeometryDataPropertyChanged));

        public TrayGeometryData GeometryData
        {
            get { return (TrayGeometryData)GetValue(GeometryDataProperty); }
            set { SetValue(GeometryDataProperty, value); }
        }

        /// <summary>
        /// DataContext is assigned before the virtual hook runs, so overrides already see the new
        /// data as the binding source.
        /// </summary>
        private static void OnGeometryDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as TrayTypeBase).DataContext = (d as TrayTypeBase).GeometryData;
            (d as TrayTypeBase).OnGeometryDataChanged(e.OldValue as TrayGeometryData, e.NewValue as TrayGeometryData);
        }

        /// <summary>
        /// Detaching from the old object stops it from raising events into this control and from
        /// holding a reference to it after it is replaced; either argument may be null.
        /// </summary>
        protected virtual void OnGeometryDataChanged(TrayGeometryData oldValue, TrayGeometryData newValue)
        {
            if (oldValue != null)
            {
                oldValue.SubPropertyChanged -= GeometryData_SubPropertyChanged;
            }

            if (newValue != null)
            {
                newValue.SubPropertyChanged += GeometryData_SubPropertyChanged;
            }
        }

        /// <summary>
        /// Empty by default; the event's property name, sub-property name and IsDefaultValued flag
        /// are passed through unchanged.
        /// </summary>
        protected virtual void OnGeometryDataSubPropertyChanged(
            string propertyName,
            string subPropertyName,
            bool isDefaultValued)
        {
        }

        private void GeometryData_SubPropertyChanged(object sender, SubPropertyChangedEventArgs e)
        {
            OnGeometryDataSubPropertyChanged(e.PropertyName, e.SubPropertyName, e.IsDefaultValued);
        }
    }
}
