/*
 * Names the template editor's five tabs and a FormatOption with the same three members as the
 * dialogs' one.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    public enum TemplateEditorTabMode
    {
        GeneralOptions,
        ScopeOptions,
        SelectProperties,
        DisplayOptions,
        CalculationOptions
    }

    public enum FormatOption
    {
        Exponent,
        Fixed,
        General
    }
}
