namespace BelneLia.PME.ExcelAddin
{
    /// <summary>
    /// Which parts of a cell address carry a "$": none, the column, the row or both.
    /// </summary>
    public enum CellAddressAbsoluteness
    {
        Relative,
        AbsoluteColumn,
        AbsoluteRow,
        Absolute
    }
}
