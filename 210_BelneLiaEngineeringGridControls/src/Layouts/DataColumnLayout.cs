using BelneLia.Engineering.GridControls.Filter;
using System.ComponentModel;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Layouts
{
    /// <summary>
    /// Layout data of one <see cref="DataColumnHeader"/>.
    /// </summary>
    public class DataColumnLayout
    {
        /// <summary>
        /// Gets or sets whether this column is visible.
        /// </summary>
        [DefaultValue(typeof(Visibility), "Visible")]
        public Visibility Visibility { set; get; }

        /// <summary>
        /// Gets or sets index of this column.
        /// </summary>
        [DefaultValue(0)]
        public int Index { set; get; }

        /// <summary>
        /// Gets or sets DisplayIndex of this column.
        /// </summary>
        [DefaultValue(9999999)]
        public int DisplayIndex { set; get; }

        /// <summary>
        /// Gets or sets the rendered width of this column when layout was recorded.
        /// Note: only get this property when this column was rendered.
        /// </summary>
        [DefaultValue(null)]
        public double? RenderedWidth { set; get; }

        /// <summary>
        /// Gets or sets the selected filter operator for this column when layout was recorded.
        /// </summary>
        [DefaultValue(DataColumnFilterOperator.Equal)]
        public DataColumnFilterOperator FilterSelectedOperator { set; get; }

        /// <summary>
        /// Gets or sets the input filter operand for this column when layout was recorded.
        /// </summary>
        [DefaultValue(null)]
        public string FilterSelectedOperand { set; get; }

        /// <summary>
        /// Sets the values declared by DefaultValue, because the attribute alone does not
        /// initialise properties.
        /// </summary>
        public DataColumnLayout()
        {
            this.Visibility = Visibility.Visible;
            this.DisplayIndex = 9999999;
        }
    }
}
