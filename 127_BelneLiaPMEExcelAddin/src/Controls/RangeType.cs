namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// What a cell reference control trims a selected range to (see ctlCellRefBase.GetCoercedRangeAddress).
    /// </summary>
    public enum RangeType
    {
        Cell,
        Row,
        Column
    }
}
