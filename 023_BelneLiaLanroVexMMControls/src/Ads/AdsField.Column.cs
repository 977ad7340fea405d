using System.Collections.Generic;
using System.Windows;

namespace BelneLia.LanroVex.MMControls.Ads
{
    /// <summary>
    /// What a form sets on a grid column: key and tag to find it by, visibility, width, the attribute and units kind of its values.
    /// </summary>
    public partial class AdsField
    {
        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register("Visibility", typeof(Visibility), typeof(AdsField), new PropertyMetadata(Visibility.Visible));

        /// <summary>What the form keeps with the column, such as a name to find it by.</summary>
        public object Tag { get; set; }

        /// <summary>The attribute of the element that the cells show ("value" when not set).</summary>
        public string DataAttribute { get; set; }

        /// <summary>The kind of units of the column's values: a unit row number or a named kind.</summary>
        public object UnitsKind { get; set; }

        /// <summary>The width of the column; the grid's default when not set.</summary>
        public double? Width { get; set; }

        /// <summary>Whether the column stays in view when the grid scrolls sideways.</summary>
        public bool IsFrozen { get; set; }

        /// <summary>The units the column header offers for the column's units kind; null before the first cell is read.</summary>
        public IEnumerable<string> HeaderUnitsList
        {
            get { return UnitsKind == null || _unitsProvider == null ? null : _unitsProvider.GetUnitsList(UnitsKind); }
        }

        /// <summary>The key that names the column on its form.</summary>
        public string Key { get; set; }

        /// <summary>Whether the column is shown.</summary>
        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }
    }
}
