namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    /// <summary>
    /// NameChanged
    /// </summary>
    /// <param name="newName"></param>
    public delegate void NameChanged(string newName);
}
