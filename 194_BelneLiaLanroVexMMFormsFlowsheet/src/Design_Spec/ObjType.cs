/*
 * Numbered object categories, from otAll at zero through otOther at seven.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    public enum ObjType
    {
        otAll = 0,
        otBlock = 1,
        otStream = 2,
        otUtility = 3,
        otProperty = 4,
        otReactions = 5,
        otCosting = 6,
        otOther = 7
    }
}
