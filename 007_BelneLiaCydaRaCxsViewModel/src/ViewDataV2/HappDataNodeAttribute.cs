/*
 * Gives each named node attribute an explicit integer, from Value at 0 up to Uom at 81, so every
 * name maps to a fixed number.
 */
namespace BelneLia.CydaRa.CxsViewModel.ViewDataV2
{
    /// <summary>
    /// Temporary Enum to help convert from HappDef attributes to CXS paths
    /// </summary>
    public enum HappDataNodeAttribute
    {
        Value = 0,
        Reserved1 = 1,
        UnitRow = 2,
        UnitCol = 3,
        Reserved2 = 4,
        OptionList = 5,
        RecordType = 6,
        Enterable = 7,
        UpperLimit = 8,
        LowerLimit = 9,
        ValueDefaulted = 10,
        UserEntered = 11,
        CompleteStatus = 12,
        Basis = 13,
        InOut = 14,
        PortSex = 15,
        MultiPort = 16,
        PortType = 17,
        OutVar = 18,
        Prompt = 19,
        /// <summary>
        /// The values skip numbers, such as 20 between Prompt and HelpFile, so casting an unlisted
        /// int gives an unnamed value and the names do not form a contiguous range.
        /// </summary>
        HelpFile = 21,
        HelpId = 22,
        NodeName = 24,
        DefName = 29,
        CanAdd = 30,
        CanDelete = 31,
        CanRename = 32,
        CanHide = 33,
        CanReveal = 34,
        CanClear = 35,
        CanCopy = 36,
        CanPaste = 37,
        HasChildren = 38,
        HierarchyPath = 64,
        FullName = 65,
        NavPath = 74,
        HierarchyName = 76,
        Uom = 81
    }
}
