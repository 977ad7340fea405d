/*
 * Three number display styles: exponent notation, fixed-point, or general.
 */
namespace BelneLia.RensaVex.EOGridForms.Dialogs
{
    public enum FormatOption
    {
        Exponent,
        Fixed,
        General
    }
}
