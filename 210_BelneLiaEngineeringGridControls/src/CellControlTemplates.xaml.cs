using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// The class providing controls for all templates.
    /// </summary>
    public sealed partial class CellControlTemplates : ResourceDictionary
    {
        #region Fields

        /// <summary>
        /// Single shared instance; the static template fields below are read from it, so it must be
        /// declared first.
        /// </summary>
        private static readonly CellControlTemplates Default = new CellControlTemplates();

        private static readonly ControlTemplate PlainTextTemplateWithTooltip = Default.FindTemplate("plainTextTemplateWithTooltip");
        private static readonly ControlTemplate PlainTextTemplateWithPrefixImage = Default.FindTemplate("plainTextTemplateWithPrefixImage");
        private static readonly ControlTemplate PlainTextTemplateWithAll = Default.FindTemplate("plainTextTemplateWithAll");
        private static readonly ControlTemplate CheckBoxTemplate = Default.FindTemplate("checkBoxTemplate");
        private static readonly ControlTemplate ComboBoxTemplateEditable = Default.FindTemplate("comboBoxTemplateEditable");
        private static readonly ControlTemplate ComboBoxTemplateNonEditable = Default.FindTemplate("comboBoxTemplateNonEditable");
        private static readonly ControlTemplate IntegerEditorTemplate = Default.FindTemplate("integerEditorTemplate");
        private static readonly ControlTemplate DoubleEditorTemplate = Default.FindTemplate("doubleEditorTemplate");
        private static readonly ControlTemplate TextEditorTemplate = Default.FindTemplate("textEditorTemplate");
        private static readonly ControlTemplate GenericTemplate = Default.FindTemplate("genericTemplate");
        private static readonly ControlTemplate GenericEditTemplate = Default.FindTemplate("genericEditTemplate");
        private static readonly ControlTemplate GroupingReadonlyCellTemplate = Default.FindTemplate("groupingReadonlyCellTemplate");

        /// <summary>
        /// The visual brush for the plus sign icon for a collapsed tree node.
        /// </summary>
        public static readonly VisualBrush PlusSigh = Default["plusSign"] as VisualBrush;

        /// <summary>
        /// The visual brush for the minus sign icon for an expanded tree node.
        /// </summary>
        public static readonly VisualBrush MinusSigh = Default["minusSign"] as VisualBrush;

        #endregion // Fields

        #region Constructor

        private CellControlTemplates()
        {
            InitializeComponent();
        }

        #endregion // Constructor

        #region Methods 

        /// <summary>
        /// Updates the templates for GridControlCells.
        /// </summary>
        /// <param name="control">The cell control for which the template is updated/changed.</param>
        public static void UpdateTemplates(GridControlCell control)
        {
            if (control == null) { return; }
            if (control.Cell == null) { return; }
            // Edit mode is part of the choice, so this must run again whenever the cell or its
            // edit state changes.
            control.Template = FindTemplateForCellData(control.Cell, control.IsInEditMode);
        }

        /// <summary>
        /// Determines if a cell accepts user edit for combo.
        /// </summary>
        /// <param name="cell"> The cell by which we decide whether it supports EditableCombo.</param>
        /// <returns>True if the cell supports combo editable.</returns>
        public static bool IsEditableCombo(IDataCell cell)
        {
            // The checks run in order; a read-only cell is never an editable combo whatever its UI
            // type.
            if (cell.IsReadOnly)
            {
                return false;
            }
            // plain text never uses an editable combo
            if (cell.UIType == CellUIType.PlainText)
            {
                return false;
            }
            // Checkbox never uses an editable combo
            if (cell.UIType == CellUIType.CheckBox)
            {
                return false;
            }
            if (cell.UIType == CellUIType.ComboBox)
            {
                return true;
            }
            // This is to prevent the default checkbox for nullableboolean combobox usage.
            if (cell.ValueType == DataRow.NullableBooleanType)
            {
                return false;
            }
            // Integer, Double, and Stirng can use combobox
            if (cell.ItemsSource == null)
            {
                return false;
            }
            return true;
        }

        private static ControlTemplate FindTemplateForCellData(IDataCell cell, bool isInEditMode)
        {
            // priority of different templates:
            // 1. GenericTemplate          // Cells not in edit mode with a template.
            // 2. GroupingReadOnlyTemplate // "Grouping" cell in column 0
            // 3. PlainTextTemplateWithAllIcons
            // 4. CheckBoxTemplate
            // 5. ComboBoxForReadOnly      // Readonly or non-editing combo cells use the plain text template
            // 6. ComboBoxTemplateEditable // Only cells in edit mode use the combo box templates
            // 7. Integer/Double/Text Editor template
            // 8. GenericEditTemplate      // Used when the cell has an edit template

            // priority 1
            if (!isInEditMode && cell.Template != null)
            {
                // A cell template applies only outside edit mode; in edit mode the cell falls
                // through to the rules below.
                return GenericTemplate;
            }

            // priority 2
            if (cell.Row.DataTable.HasGroupingRows && cell.Column.LogicalDisplayIndex == 0)
            {
                return GroupingReadonlyCellTemplate;
            }
            
            if (cell.UIType == CellUIType.PlainText)
            {
                // priority 3
                return GetResolvedPlainTextTemplate(cell);
            }

            if (cell.UIType == CellUIType.CheckBox)
            {
                // priority 4
                return CheckBoxTemplate;
            }

            if (cell.UIType == CellUIType.ComboBox)
            {
                // priority 5
                if (cell.IsReadOnly)
                {
                    return CellControlTemplates.GetResolvedPlainTextTemplate(cell);
                }

                // priority 6
                if (isInEditMode)
                {
                    // A custom edit template takes precedence over the built-in combo templates.
                    return cell.EditTemplate != null ? GenericEditTemplate : CellControlTemplates.GetComboBoxTemplate(cell);
                }

                return CellControlTemplates.GetResolvedPlainTextTemplate(cell);
            }

            if (cell.UIType == CellUIType.Generic)
            {
                // priority 7

                if (cell is DataCellBoolean)
                {
                    // Boolean cells always use the check box, in and out of edit mode.
                    return CheckBoxTemplate;
                }

                if (cell is DataCellInteger)
                {
                    if (cell.IsReadOnly)
                    {
                        return CellControlTemplates.GetResolvedPlainTextTemplate(cell);
                    }

                    if (!isInEditMode)
                    {
                        // It's not supposed to be here certainly, the cases are when setting the attribute of the existing cell, possibly from UIAutomation.
                        return CellControlTemplates.GetResolvedPlainTextTemplate(cell);
                    }

                    if (cell.EditTemplate != null)
                    {
                        // priority 8
                        return GenericEditTemplate;
                    }

                    // An items source turns the integer editor into a combo.
                    return cell.ItemsSource == null ? CellControlTemplates.IntegerEditorTemplate : CellControlTemplates.GetComboBoxTemplate(cell);
                }

                if (cell is DataCellDouble)
                {
                    if (cell.IsReadOnly)
                    {
                        return CellControlTemplates.GetResolvedPlainTextTemplate(cell);
                    }

                    if (!isInEditMode)
                    {
                        // It's not supposed to be here certainly, the cases are when setting the attribute of the existing cell, possibly from UIAutomation.
                        return CellControlTemplates.GetResolvedPlainTextTemplate(cell);
                    }

                    if (cell.EditTemplate != null)
                    {
                        // priority 8
                        return GenericEditTemplate;
                    }

                    return cell.ItemsSource == null ? CellControlTemplates.DoubleEditorTemplate : CellControlTemplates.GetComboBoxTemplate(cell);
                }

                if (cell is DataCellText)
                {
                    if (cell.IsReadOnly)
                    {
                        return CellControlTemplates.GetResolvedPlainTextTemplate(cell);
                    }

                    if (!isInEditMode)
                    {
                        // It's not supposed to be here certainly, the cases are when setting the attribute of the existing cell, possibly from UIAutomation.
                        return CellControlTemplates.GetResolvedPlainTextTemplate(cell);
                    }
                    if (cell.EditTemplate != null)
                    {
                        // priority 8
                        return GenericEditTemplate;
                    }

                    return cell.ItemsSource == null ? CellControlTemplates.TextEditorTemplate : CellControlTemplates.GetComboBoxTemplate(cell);
                }
            }

            // Null makes the cell use the default template from its style, which also covers plain
            // text without tooltip or icon.
            return null;
        }

        private static ControlTemplate GetResolvedPlainTextTemplate(IDataCell cell)
        {
            if (cell == null) { return null; }

            // Either warning tooltip is enough to need the tooltip variant.
            bool hasTooltip = !string.IsNullOrEmpty(cell.TopRightWarningTooltip) || !string.IsNullOrEmpty(cell.BottomRightWarningTooltip);
            bool hasIcon = cell.PrefixImage != null;

            if (hasTooltip && hasIcon)
            {
                return CellControlTemplates.PlainTextTemplateWithAll;
            }

            if (hasTooltip)
            {
                return CellControlTemplates.PlainTextTemplateWithTooltip;
            }

            if (hasIcon)
            {
                return CellControlTemplates.PlainTextTemplateWithPrefixImage;
            }

            return null;
        }

        private static ControlTemplate GetComboBoxTemplate(IDataCell cell)
        {
            if (cell.IsComboEditable)
            {
                return CellControlTemplates.ComboBoxTemplateEditable;
            }

            return CellControlTemplates.ComboBoxTemplateNonEditable;
        }

        /// <summary>
        /// A missing key or a resource of another type gives null instead of throwing.
        /// </summary>
        private ControlTemplate FindTemplate(string key)
        {
            return this[key] as ControlTemplate;
        }

        #endregion // Methods
    }
}
