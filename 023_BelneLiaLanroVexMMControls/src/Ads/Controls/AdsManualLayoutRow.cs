/*
 * Holds the elements of one row of a manual layout and keeps each element's Row back-reference in
 * step with the collection. Whenever the elements change, it asks the parent layout, if there is
 * one, to rebuild its data table. When a grid row is created for it, OnTableRowCreated binds that
 * row's visibility to either the row's own Visibility or a boolean on the parent layout's
 * DataContext.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using AspenInternalGridRow = BelneLia.Engineering.GridControls.DataRow;
using BooleanToVisibilityConverter = System.Windows.Controls.BooleanToVisibilityConverter;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    /// <summary>
    /// Lets child elements written inside the row in XAML go straight into Elements.
    /// </summary>
    [ContentProperty("Elements")]
    public class AdsManualLayoutRow : DependencyObject
    {
        /// <summary>
        /// Readonly with no setter, so the collection instance never changes and the constructor's
        /// CollectionChanged subscription covers it for the row's whole lifetime.
        /// </summary>
        private readonly ObservableCollection<AdsManualLayoutElementBase>
            _elements = new ObservableCollection<AdsManualLayoutElementBase>();

        /// <summary>
        /// Tells designer serializers to write the collection's items rather than treating Elements
        /// as a replaceable value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<AdsManualLayoutElementBase> Elements
        {
            get { return _elements; }
        }

        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(AdsManualLayoutRow), new FrameworkPropertyMetadata(Visibility.Visible));

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public static readonly DependencyProperty IsVisibleBindingPathProperty = DependencyProperty.Register("IsVisibleBindingPath", typeof(string), typeof(AdsManualLayoutRow), new FrameworkPropertyMetadata());

        public string IsVisibleBindingPath
        {
            get { return (string)GetValue(IsVisibleBindingPathProperty); }
            set { SetValue(IsVisibleBindingPathProperty, value); }
        }

        private static readonly DependencyPropertyKey ParentLayoutPropertyKey = DependencyProperty.RegisterReadOnly("ParentLayout", typeof (AdsManualLayout), typeof (AdsManualLayoutRow), new PropertyMetadata());
        public static readonly DependencyProperty ParentLayoutProperty = ParentLayoutPropertyKey.DependencyProperty;

        public AdsManualLayout ParentLayout
        {
            get { return (AdsManualLayout)GetValue(ParentLayoutProperty); }
            internal set { SetValue(ParentLayoutPropertyKey, value); }
        }

        /// <summary>
        /// Subscribing here means elements added from XAML also get their Row set.
        /// </summary>
        public AdsManualLayoutRow()
        {
            Elements.CollectionChanged += Elements_CollectionChanged;
        }
        
        /// <summary>
        /// Does nothing while ParentLayout is null, so changes made before the row is attached are
        /// not reported.
        /// </summary>
        public void InvalidateRowData()
        {
            if (ParentLayout != null)
            {
                ParentLayout.InvalidateDataTable();
            }
        }

        /// <summary>
        /// Receives the grid row generated for this layout row; an override that skips the base
        /// call leaves the row's visibility unbound.
        /// </summary>
        protected internal virtual void OnTableRowCreated(AspenInternalGridRow tableRow)
        {
            if (string.IsNullOrWhiteSpace(IsVisibleBindingPath))
            {
                BindingOperations.SetBinding(tableRow, AspenInternalGridRow.VisibilityProperty, new Binding(string.Empty)
                {
                    Source = this,
                    Path = new PropertyPath(VisibilityProperty),
                    Mode = BindingMode.OneWay
                });
            }
            else
            {
                // With IsVisibleBindingPath "ShowTotals" the path is
                // "ParentLayout.DataContext.ShowTotals"; true shows the row and false collapses
                // it.
                BindingOperations.SetBinding(tableRow, AspenInternalGridRow.VisibilityProperty, new Binding(string.Format("ParentLayout.DataContext.{0}", IsVisibleBindingPath))
                {
                    Source = this,
                    Converter = new BooleanToVisibilityConverter(),
                    Mode = BindingMode.OneWay
                });
            }
   
        }

        /// <summary>
        /// Old items are cleared before new ones are set, so in a Replace that removes and re-adds
        /// the same element, that element ends up with Row pointing to this row.
        /// </summary>
        private void Elements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (AdsManualLayoutElementBase element in e.OldItems)
                {
                    element.Row = null;
                }
            }

            if (e.NewItems != null)
            {
                foreach (AdsManualLayoutElementBase element in e.NewItems)
                {
                    element.Row = this;
                }
            }

            // Runs after every change, including a Move that alters no Row reference.
            InvalidateRowData();
        }
    }
}
