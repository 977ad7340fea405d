using BelneLia.Engineering.GridControls.Bindings;
using System;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Defines a column of MMScrollAreaMS.
    /// </summary>
    /// <seealso cref="BelneLia.Engineering.GridControls.Bindings.BindingDataColumn" />
    public class MMScrollAreaMSDataColumn : BindingDataColumn
    {
        /// <summary>
        /// Gets the field.
        /// </summary>
        /// <value>
        /// The field.
        /// </value>
        public MMScrollAreaField Field { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MMScrollAreaMSDataColumn"/> class
        /// with the specified <paramref name="field"/>.
        /// </summary>
        /// <param name="field">Field definition.</param>
        public MMScrollAreaMSDataColumn(MMScrollAreaField field)
            : base(new Binding(string.Concat(field.PropertyPath, ".", field.VariableDataMemberResolved)))
        {
            // Field must be set before CreateConverter runs, because the converter choice reads
            // Field.
            Field = field;
            Template = MMScrollAreaMSTemplateHelper.GetTemplateForField(field, false);
            EditTemplate = MMScrollAreaMSTemplateHelper.GetEditTemplateForField(field, false);
            Binding.Converter = CreateConverter();
            // Only editable combo columns write back to the model; other columns keep the base
            // binding mode.
            if (field is MMScrollAreaComboValueField comboField && comboField.IsEditable)
            {
                BindingMode = BindingMode.TwoWay;
            }

            // A min width is applied only when it is a positive finite number, so NaN, zero and
            // infinity leave the grid default.
            if (!double.IsNaN(field.MinWidth) && field.MinWidth > 0 && field.MinWidth != double.PositiveInfinity)
            {
                MinWidth = field.MinWidth;
            }
            if (field.IsReadonlyField)
            {
                IsReadOnly = true;
            }

            // We'll use DataGrid column display mode to hide or unhide a column.
            this.Visibility = field.IsVisible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Creates the converter which is used to convert value between column and bound data.
        /// </summary>
        /// <returns>The value converter.</returns>
        private IValueConverter CreateConverter()
        {
            // Editable combo columns with a double mask convert between the bound double and the
            // text shown; every other column has no converter.
            return Field is MMScrollAreaComboValueField comboField && comboField.IsEditable && comboField.Mask == WpfControls.Engineering.AesMaskOption.Double
                ? (IValueConverter)new WpfControls.Engineering.Internal.DoubleValueDisplayedAsStringConverter()
                : null;
        }
    }
}
