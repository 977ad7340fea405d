namespace BelneLia.PME.ExcelAddin.ViewModel
{
    /// <summary>
    /// Handles the opening or closing of the templates configuration dialog.
    /// </summary>
    public delegate void TemplatesConfigEventHandler(object sender, TemplatesConfigEventArgs e);

    /// <summary>
    /// Handles the opening or closing of the save as template dialog.
    /// </summary>
    public delegate void SaveAsTemplateEventHandler(object sender, SaveAsTemplateEventArgs e);
}
