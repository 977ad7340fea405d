namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Marks the edit boxes (text box, combo box) that take a range address picked on the sheet.
    /// </summary>
    public interface IRefEditControl
    {
    }
}
