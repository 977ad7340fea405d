namespace BelneLia.PME.ExcelAddin.Model
{
    /// <summary>
    /// A saved formula template: its name and the formula it fills in.
    /// </summary>
    public class TemplateModel
    {
        public string TemplateName { get; set; }

        public string Formula { get; set; }
    }
}
