namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Handles the request to open the named template.
    /// </summary>
    public delegate void TemplateLaunchEventHandler(object sender, TemplateLaunchEventArgs e);
}
