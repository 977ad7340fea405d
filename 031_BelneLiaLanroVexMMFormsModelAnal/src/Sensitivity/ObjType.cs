/*
 * Enumerates object categories from 0 to 7, with otAll at zero and otOther last.
 */
namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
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
        otOther = 7,
    }
}
