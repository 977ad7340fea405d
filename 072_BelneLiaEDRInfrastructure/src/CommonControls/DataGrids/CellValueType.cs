/*
 * Names the kind of content a grid cell holds, with seven distinct values and many aliases that
 * let view definitions use their own names.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Explicit values run from 0 to 6, and every later member repeats one of them; Combobox,
    /// PickList and DropDown, for example, all equal ListValue, 2.
    /// </summary>
    public enum CellValueType
    {
        szValue = 0,
        Text = 1,
        ListValue = 2,
        Vocab = 3,
        szValueText = 4,
        Materials = 5,
        CheckBox = 6,
        /// <summary>
        /// Boolean maps to CheckBox (6), while Double, Integer and Numeric map to szValue (0), so
        /// numeric and plain values share one kind. Labels and read-only cells such as Caption and
        /// Information fall under Text (1), and Vocab, szValueText and Materials have no aliases.
        /// </summary>
        ComboBoxInt = ListValue, Information = Text, UOMWithLabel = szValue, Option = ListValue, OptionsList = ListValue, Combobox = ListValue, IntCombo = ListValue, PQComboBox = ListValue, Enum_Mix = ListValue, VMStaticText = Text, Calculation = Text, NonNegativeIntValue = szValue, UOM_Free = szValue, Boolean = CheckBox,
        Value = szValue,
        StringValue = szValue,
        Null = szValue,
        Numeric = szValue,
        String = szValue,
        List = ListValue,
        Input = szValue, STR_NPS = Text, Double = szValue, HyperLink = Text,
        TEXT = Text, STRING = szValue, PickList = ListValue, DropDown = ListValue, Combo = ListValue, CheckBoxList = CheckBox,
        Basic = szValue, Integer = szValue, Scalar = szValue, ValueOnly = szValue, UnLocked = szValue, TextBox = szValue, TextBoxBrowser = szValue, WideString = szValue, ReadOnlyString = szValue, ResultsDouble = szValue, ResultsString = szValue,
        Caption = Text, EDRText = Text, Memo = Text, SmartLabel = Text, TextCell = Text, ComboBox = ListValue, ComboboxCellValue = ListValue, SelectableComboBox = ListValue, BoolCheck = CheckBox, Checkbox = CheckBox, IncludeCheckBox = CheckBox,
        ComboBoxWithEvent = ListValue,
        Editable = szValue,
        Info = Text,
        StringPopUpVariable = szValue,
        TextSelect = Text,
        Values = szValue,
        cvtBool = CheckBox,
        ComboBoxType = ListValue, Custom = szValue, LabelCellValue = Text, MultiValueWithUOM = szValue, ReadOnlyCellType = Text, ResultsDropdown = ListValue, RowSelector = Text, Unit = szValue
    }
}
