/*
 * Small enumerations for result-grid style, grid cell control kind and the kind of file opened.
 */
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public enum ResultGridStyle
    {
        rgSimple, rgReport, rgRecap,
        /// <summary>
        /// Every alias below equals rgSimple or rgReport, so a switch cannot hold case labels for
        /// both an alias and its target.
        /// </summary>
        ScaleType1 = rgSimple,
        Column1 = rgSimple, LabelsInFirstRow = rgSimple, Report = rgReport, Table = rgSimple, Varaibles = rgSimple
    }

    public enum GridControlInfo
    {
        LabelCtrl, NumericBoxCtrl, TextBoxCtrl, ComboBoxCtrl, MixtureCtrl, UnknowCtrl
    }

    public enum EDROpenFileType
    {
        Case = 0,
        Template = 1,
    }
}
