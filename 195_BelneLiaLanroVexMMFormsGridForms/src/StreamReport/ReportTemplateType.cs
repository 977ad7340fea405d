/*
 * Kinds of report template source; one member aliases Installed's value.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public enum ReportTemplateType
    {
        Installed,
        UserDefined,
        CssTemplate,
        AspenDefault = Installed
    }
}
