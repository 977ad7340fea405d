namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Values are numbered explicitly, so members may be reordered without changing stored numbers.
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
        Value = szValue,
        StringValue = szValue,
        Null = szValue,
        Numeric = szValue,
        String = szValue,
        List = ListValue,
        Input = szValue, STR_NPS = Text, Double = szValue, HyperLink = Text,
        TEXT = Text, STRING = szValue, PickList = ListValue, DropDown = ListValue, Combo = ListValue, CheckBoxList = CheckBox,
    }
}
