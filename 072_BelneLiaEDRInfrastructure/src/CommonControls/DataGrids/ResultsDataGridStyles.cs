/*
 * Supplies shared WPF styles for results data grids: text and numeric cells for display
 * (TextBlock) and editing (TextBox), an editable combo box, column headers, and two recap cell
 * styles. Each public static property builds its style on the first read through a private Create
 * method and caches it in a static field, so every later read returns the same instance to all
 * grids and columns. The numeric styles differ from the text styles only in right alignment.
 * RowDataInfo extends DataInfo with scalar fields and is the item type of the Info list in
 * EDRRowDataGridViewModelArgs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Markup;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure.CommonTools;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class ResultsDataGridStyles
    {
        #region Private Members

        private static Style _TextCellStyle;
        private static Style _TextBoxCellStyle;
        private static Style _NumericCellStyle;
        private static Style _NumericBoxCellStyle;
        private static Style _ComboboxCellStyle;
        private static Style _ColumnHeaderStyle;
        private static Style _SelectedRecapCellStyle;
        private static Style _RecapCellStyle;

        #endregion

        #region Properties

        public static System.Windows.Style TextCellStyle
        {
            get
            {
                // The field is null only until the first read; after that the cached instance is
                // returned and CreateTextCellStyle does not run again.
                if (_TextCellStyle == null)
                {
                    CreateTextCellStyle();
                }
                return _TextCellStyle;
            }
        }
        /// <summary>
        /// WPF seals a style once it has been applied, so every setter and trigger must be added
        /// here, before the getter hands the style out; changing the returned instance later
        /// throws.
        /// </summary>
        private static void CreateTextCellStyle()
        {
            _TextCellStyle = new Style();
            // TargetType must be assignable from the element the style is set on; WPF throws when
            // a TextBlock style is given to another element type.
            _TextCellStyle.TargetType = typeof(TextBlock);
            // Wrap breaks long values onto further lines within the column width instead of
            // clipping them.
            Setter setter = new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap);
            _TextCellStyle.Setters.Add(setter);
            setter = new Setter(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
            _TextCellStyle.Setters.Add(setter);
            setter = new Setter(TextBlock.TextAlignmentProperty, TextAlignment.Left);
            _TextCellStyle.Setters.Add(setter);
        }

        public static System.Windows.Style TextBoxCellStyle
        {
            get
            {
                if (_TextBoxCellStyle == null)
                {
                    CreateTextBoxCellStyle();
                }
                return _TextBoxCellStyle;
            }
        }
        private static void CreateTextBoxCellStyle()
        {
            _TextBoxCellStyle = new Style();
            // Same layout as the text style, but for TextBox; the transparent background and zero
            // border below let the edit box show as plain text over the cell's own background.
            _TextBoxCellStyle.TargetType = typeof(TextBox);
            Setter setter = new Setter(TextBox.TextWrappingProperty, TextWrapping.Wrap);
            _TextBoxCellStyle.Setters.Add(setter);
            setter = new Setter(TextBox.VerticalAlignmentProperty, VerticalAlignment.Center);
            _TextBoxCellStyle.Setters.Add(setter);
            setter = new Setter(TextBox.TextAlignmentProperty, TextAlignment.Left);
            _TextBoxCellStyle.Setters.Add(setter);
            setter = new Setter(TextBox.BackgroundProperty, new SolidColorBrush(Colors.Transparent));
            _TextBoxCellStyle.Setters.Add(setter);
            setter = new Setter(TextBox.BorderThicknessProperty, new Thickness(0.0));
            _TextBoxCellStyle.Setters.Add(setter);
        }

        public static System.Windows.Style NumericCellStyle
        {
            get
            {
                if (_NumericCellStyle == null)
                {
                    CreateNumericCellStyle();
                }
                return _NumericCellStyle;
            }
        }
        /// <summary>
        /// Built the same way as CreateTextCellStyle, except for the alignment set below.
        /// </summary>
        private static void CreateNumericCellStyle()
        {
            _NumericCellStyle = new Style();
            _NumericCellStyle.TargetType = typeof(TextBlock);
            Setter setter = new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap);
            _NumericCellStyle.Setters.Add(setter);
            setter = new Setter(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
            _NumericCellStyle.Setters.Add(setter);
            // Right alignment is the only difference from the text style, so numbers line up on
            // their right edge.
            setter = new Setter(TextBlock.TextAlignmentProperty, TextAlignment.Right);
            _NumericCellStyle.Setters.Add(setter);
        }

        public static System.Windows.Style NumericBoxCellStyle
        {
            get
            {
                if (_NumericBoxCellStyle == null)
                {
                    CreateNumericBoxCellStyle();
                }
                return _NumericBoxCellStyle;
            }
        }
        /// <summary>
        /// The editing counterpart of NumericCellStyle: the TextBox setters of the text box style,
        /// with right alignment in place of left.
        /// </summary>
        private static void CreateNumericBoxCellStyle()
        {
            _NumericBoxCellStyle = new Style();
            _NumericBoxCellStyle.TargetType = typeof(TextBox);
            Setter setter = new Setter(TextBox.TextWrappingProperty, TextWrapping.Wrap);
            _NumericBoxCellStyle.Setters.Add(setter);
            setter = new Setter(TextBox.VerticalAlignmentProperty, VerticalAlignment.Center);
            _NumericBoxCellStyle.Setters.Add(setter);
            setter = new Setter(TextBox.TextAlignmentProperty, TextAlignment.Right);
            _NumericBoxCellStyle.Setters.Add(setter);
            setter = new Setter(TextBox.BackgroundProperty, new SolidColorBrush(Colors.Transparent));
            _NumericBoxCellStyle.Setters.Add(setter);
            setter = new Setter(TextBox.BorderThicknessProperty, new Thickness(0.0));
            _NumericBoxCellStyle.Setters.Add(setter);
        }

        public static System.Windows.Style ComboboxCellStyle
        {
            get
            {
                if (_ComboboxCellStyle == null)
                {
                    CreateComboboxCellStyle();
                }
                return _ComboboxCellStyle;
            }
        }
        private static void CreateComboboxCellStyle()
        {
            _ComboboxCellStyle = new Style();
            _ComboboxCellStyle.TargetType = typeof(ComboBox);
            // IsEditable lets the user type a value rather than only pick one from the list.
            Setter setter = new Setter(ComboBox.IsEditableProperty, true);
            _ComboboxCellStyle.Setters.Add(setter);
        }

        // Note:Style object will be shared between columns.
        // So using Static diminish the chance to have increased number of Style objects.
        public static System.Windows.Style ColumnHeaderStyle
        {
            get
            {
                if (_ColumnHeaderStyle == null)
                {
                    CreateColumnHeaderStyle();
                }
                return _ColumnHeaderStyle;
            }
        }
        private static void CreateColumnHeaderStyle()
        {
            _ColumnHeaderStyle = new Style();
            _ColumnHeaderStyle.TargetType = typeof(System.Windows.Controls.Primitives.DataGridColumnHeader);
            Setter setter = new Setter(System.Windows.Controls.Primitives.DataGridColumnHeader.BackgroundProperty, ColorManager.COLOR_DEFAULT_BACK_GRID);
            _ColumnHeaderStyle.Setters.Add(setter);
            // Stretching both content alignments makes header content fill the whole header area
            // instead of sitting at its natural size.
            setter = new Setter(System.Windows.Controls.Primitives.DataGridColumnHeader.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch);
            _ColumnHeaderStyle.Setters.Add(setter);
            setter = new Setter(System.Windows.Controls.Primitives.DataGridColumnHeader.VerticalContentAlignmentProperty, VerticalAlignment.Stretch);
            _ColumnHeaderStyle.Setters.Add(setter);
        }
        public static System.Windows.Style SelectedRecapCellStyle
        {
            get
            {
                if (_SelectedRecapCellStyle == null)
                {
                    CreateSelectedRecapCellStyle();
                }
                return _SelectedRecapCellStyle;
            }
        }
        private static void CreateSelectedRecapCellStyle()
        {
            _SelectedRecapCellStyle = new Style();
            // The style targets DataGridCell, so it is meant to be set as a cell style and cannot
            // be used on a TextBlock or TextBox.
            _SelectedRecapCellStyle.TargetType = typeof(DataGridCell);

            // The LightSkyBlue base background is the only difference from RecapCellStyle, which
            // uses White, so cells with this style stand out even when not selected.
            Setter setter = new Setter(DataGridCell.BackgroundProperty, new SolidColorBrush(Colors.LightSkyBlue));
            _SelectedRecapCellStyle.Setters.Add(setter);

            // TextBlock.TextAlignment is an inherited property, so setting it on the cell
            // right-aligns the text shown inside the cell.
            setter = new Setter(TextBlock.TextAlignmentProperty, TextAlignment.Right);
            _SelectedRecapCellStyle.Setters.Add(setter);

            // While IsSelected is true, the trigger's setters take precedence over the style's own
            // Background setter. When the selection ends, the base values return.
            Trigger selectedTrigger = new Trigger();
            selectedTrigger.Property = DataGridCell.IsSelectedProperty;
            selectedTrigger.Value = true;
            // Both recap styles use the same selected colours, LightBlue with Black text, so a
            // selected cell looks the same whichever of the two styles it has.
            selectedTrigger.Setters.Add(new Setter(DataGridCell.BackgroundProperty, new SolidColorBrush(Colors.LightBlue)));
            selectedTrigger.Setters.Add(new Setter(DataGridCell.ForegroundProperty, new SolidColorBrush(Colors.Black)));
            _SelectedRecapCellStyle.Triggers.Add(selectedTrigger);
        }

        public static System.Windows.Style RecapCellStyle
        {
            get
            {
                if (_RecapCellStyle == null)
                {
                    CreateRecapCellStyle();
                }
                return _RecapCellStyle;
            }
        }
        private static void CreateRecapCellStyle()
        {
            // Built like SelectedRecapCellStyle, with White as the unselected background.
            _RecapCellStyle = new Style();
            _RecapCellStyle.TargetType = typeof(DataGridCell);

            Setter setter = new Setter(DataGridCell.BackgroundProperty, new SolidColorBrush(Colors.White));
            _RecapCellStyle.Setters.Add(setter);

            setter = new Setter(TextBlock.TextAlignmentProperty, TextAlignment.Right);
            _RecapCellStyle.Setters.Add(setter);

            Trigger selectedTrigger = new Trigger();
            selectedTrigger.Property = DataGridCell.IsSelectedProperty;
            selectedTrigger.Value = true;
            selectedTrigger.Setters.Add(new Setter(DataGridCell.BackgroundProperty, new SolidColorBrush(Colors.LightBlue)));
            selectedTrigger.Setters.Add(new Setter(DataGridCell.ForegroundProperty, new SolidColorBrush(Colors.Black)));
            _RecapCellStyle.Triggers.Add(selectedTrigger);
        }

        #endregion
    }

    /// <summary>
    /// Adds a scalar data type and a scalar value to the DataInfo that describes each row entry of
    /// a row-based grid.
    /// </summary>
    public sealed class RowDataInfo : DataInfo
    {
        #region Public Members

        /// <summary>
        /// These are public fields with no initial values, so a RowDataInfo carries no scalar data
        /// until a caller assigns them.
        /// </summary>
        public ScalarDataType ScalarDataType;
        public IATVScalar ScalarData;

        #endregion

        #region Private Members

        System.Windows.Controls.DataGridLength Width = 0.0;

        #endregion
    }
}
