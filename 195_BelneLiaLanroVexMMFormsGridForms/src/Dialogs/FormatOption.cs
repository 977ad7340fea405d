/*
 * Names the three numeric display styles: exponent, fixed and general.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.Dialogs
{
    public enum FormatOption
    {
        Exponent,
        Fixed,
        General
    }
}
