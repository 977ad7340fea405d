/*
 * Describes one column of the manual layout: name, label, width, star sizing, a header-units
 * property and a visibility flag that can be bound through IsVisibleBindingPath. Width and
 * IsStarSizing each rebuild WidthFieldLength, which the layout copies into the value field it
 * generates for the column. Once the layout links that field through LinkedMMField, each IsVisible
 * change shows or collapses the matching grid field. The collection adds lookup by name and a way
 * to push every column's visibility at once.
 */
using System;
using System.Windows;
using BelneLia.CydaRa;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMControls
{
    public class MMScrollAreaColumn : DependencyObject
    {
        [DefaultValue(null)]
        public string Name { get; set; }

        /// <summary>
        /// The backing width starts at 100, but WidthFieldLength stays null until Width or
        /// IsStarSizing is set.
        /// </summary>
        private double _Width = 100;
        [DefaultValue(100d)]
        public double Width
        {
            get { return _Width; }
            set
            {
                // Zero and negative widths are ignored. The unit is kept, or Pixel is used when no
                // length exists yet: for example, with a Star length, setting Width to 2 gives 2
                // Star.
                if (value > 0)
                {
                    _Width = value;
                    this.WidthFieldLength = new Infragistics.Windows.DataPresenter.FieldLength(_Width, this.WidthFieldLength.HasValue ? this.WidthFieldLength.Value.UnitType : Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel);
                }
            }
        }

        private bool _IsStarSizing = false;
        [DefaultValue(false)]
        public bool IsStarSizing
        {
            get { return _IsStarSizing; }
            // Keeps the current numeric length, or Width when there is none, and switches only the
            // unit: for example, with Width 100 and no length yet, setting true gives 100 Star.
            set { _IsStarSizing = value; this.WidthFieldLength = new Infragistics.Windows.DataPresenter.FieldLength(this.WidthFieldLength.HasValue ? this.WidthFieldLength.Value.Value : this.Width, _IsStarSizing ? Infragistics.Windows.DataPresenter.FieldLengthUnitType.Star : Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel); }
        }

        private Nullable<Infragistics.Windows.DataPresenter.FieldLength> _WidthFieldLength;
        [DefaultValue(null)]
        public Nullable<Infragistics.Windows.DataPresenter.FieldLength> WidthFieldLength
        {
            get { return _WidthFieldLength; }
            // Auto and InitialAuto are dropped silently, so the stored length is only null or an
            // explicit size.
            set { if (value == Infragistics.Windows.DataPresenter.FieldLength.InitialAuto || value == Infragistics.Windows.DataPresenter.FieldLength.Auto) { return; } _WidthFieldLength = value; }
        }

        [DefaultValue(null)]
        [Localizability(LocalizationCategory.Label)]
        public string Label { get; set; }

        [DefaultValue(null)]
        public string IsVisibleBindingPath { get; set; }

        /// <summary>
        /// IsVisible defaults to true, and its change callback updates the linked grid field.
        /// </summary>
        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(MMScrollAreaColumn), new PropertyMetadata(true, new PropertyChangedCallback(IsVisibleChanged)));

        public bool IsVisible
        {
            get
            {
                return (bool)GetValue(IsVisibleProperty);
            }
            set
            {
                this.SetValue(IsVisibleProperty, value);
            }
        }

        private static void IsVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            (d as MMScrollAreaColumn).SetColumnVisibility();
        }

        internal void SetColumnVisibility()
        {
            if (this.LinkedMMField != null)
            {
                // Collapsed rather than Hidden, so a hidden column takes no space; before the
                // column is linked, this does nothing.
                this.LinkedMMField.Field.Visibility = this.IsVisible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        private string _HeaderUnitsProperty;
        [DefaultValue(null)]
        public string HeaderUnitsProperty
        {
            get { return _HeaderUnitsProperty; }
            set { _HeaderUnitsProperty = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MMScrollAreaField LinkedMMField { get; set; }
    }

    public class MMScrollAreaColumnCollection : ObservableCollection<MMScrollAreaColumn>
    {
        /// <summary>
        /// Looks columns up by Name with a linear scan; the first match wins, and a missing name
        /// gives null.
        /// </summary>
        public MMScrollAreaColumn this[string key]
        {
            get
            {
                foreach (MMScrollAreaColumn col in this.Items)
                {
                    if (col.Name == key)
                    {
                        return col;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Pushes each column's current IsVisible to its linked field, including columns whose
        /// value never changed.
        /// </summary>
        internal void SetColumnsVisibility()
        {
            foreach (MMScrollAreaColumn col in this.Items)
            {
                col.SetColumnVisibility();
            }
        }
    }
}
