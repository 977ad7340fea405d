/*
 * Numeric categories for object types, with otAll = 0 as the catch-all.
 */
namespace BelneLia.LanroVex.MMForms.Setup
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
