namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// The template name editor of the save as template dialog; TemplateSource names the
    /// template file the name is saved to.
    /// </summary>
    public class ctlSaveAsTemplate : ctlEditTemplateName
    {
        public string TemplateSource { get; set; }
    }
}
