/*
 * Holds the width, header and visibility settings for one column of a manual layout and turns them
 * into a grid data column. The grid column follows these settings through one-way bindings. Its
 * visibility comes from this object's own Visibility, unless IsVisibleBindingPath is set; then it
 * comes from a boolean on the parent layout's DataContext. ParentLayout can only be assigned from
 * inside the assembly, and it must be set before a path-based visibility binding can resolve.
 */
using System.Windows;
using System.Windows.Data;
using BelneLia.Engineering.GridControls;
using AspenInternalGridColumn = BelneLia.Engineering.GridControls.DataColumn;
using BooleanToVisibilityConverter = System.Windows.Controls.BooleanToVisibilityConverter;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    public class AdsManualLayoutColumn : DependencyObject
    {
        /// <summary>
        /// Registered without metadata, so Width reads 0.0, the default for double, until it is
        /// set.
        /// </summary>
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(AdsManualLayoutColumn));

        public double Width
        {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(AdsManualLayoutColumn));

        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Defaults to Visible, so a column is shown unless Visibility is changed or a binding path
        /// replaces it.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(AdsManualLayoutColumn), new FrameworkPropertyMetadata(Visibility.Visible));

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        /// <summary>
        /// Relative to the parent layout's DataContext; when null, empty or whitespace, the
        /// Visibility property is used instead.
        /// </summary>
        public static readonly DependencyProperty IsVisibleBindingPathProperty = DependencyProperty.Register("IsVisibleBindingPath", typeof(string), typeof(AdsManualLayoutColumn), new FrameworkPropertyMetadata());

        public string IsVisibleBindingPath
        {
            get { return (string)GetValue(IsVisibleBindingPathProperty); }
            set { SetValue(IsVisibleBindingPathProperty, value); }
        }

        /// <summary>
        /// The key stays private, so outside code can read or bind ParentLayout, but only the
        /// internal setter can assign it.
        /// </summary>
        private static readonly DependencyPropertyKey ParentLayoutPropertyKey = DependencyProperty.RegisterReadOnly("ParentLayout", typeof(AdsManualLayout), typeof(AdsManualLayoutColumn), new PropertyMetadata());
        public static readonly DependencyProperty ParentLayoutProperty = ParentLayoutPropertyKey.DependencyProperty;

        public AdsManualLayout ParentLayout
        {
            get { return (AdsManualLayout)GetValue(ParentLayoutProperty); }
            internal set { SetValue(ParentLayoutPropertyKey, value); }
        }

        /// <summary>
        /// Each call builds a new grid column, and the one-way bindings carry later changes on this
        /// object to the grid column but never back.
        /// </summary>
        protected internal AspenInternalGridColumn GenerateDataColumn()
        {
            var gridColumn = new AspenInternalGridColumn();

            // Setting Path to a PropertyPath built from the dependency property replaces the empty
            // path given to the constructor, so the binding targets Width directly.
            BindingOperations.SetBinding(gridColumn, AspenInternalGridColumn.WidthProperty, new Binding(string.Empty) { Source = this, Path = new PropertyPath(WidthProperty), Mode = BindingMode.OneWay });
            BindingOperations.SetBinding(gridColumn, AspenInternalGridColumn.HeaderProperty, new Binding(string.Empty) { Source = this, Path = new PropertyPath(HeaderProperty), Mode = BindingMode.OneWay });

            if (string.IsNullOrWhiteSpace(IsVisibleBindingPath))
            {
                BindingOperations.SetBinding(gridColumn, AspenInternalGridColumn.VisibilityProperty, new Binding(string.Empty) { Source = this, Path = new PropertyPath(VisibilityProperty), Mode = BindingMode.OneWay });
            }
            else
            {
                // For IsVisibleBindingPath "ShowTotals" the path becomes
                // "ParentLayout.DataContext.ShowTotals"; true maps to Visible and false to
                // Collapsed. While ParentLayout or its DataContext is null, the path yields no
                // value.
                BindingOperations.SetBinding(gridColumn, AspenInternalGridColumn.VisibilityProperty, new Binding(string.Format("ParentLayout.DataContext.{0}", IsVisibleBindingPath)) { Source = this, Converter = new BooleanToVisibilityConverter(), Mode = BindingMode.OneWay });
            }

            return gridColumn;
        }
    }
}
