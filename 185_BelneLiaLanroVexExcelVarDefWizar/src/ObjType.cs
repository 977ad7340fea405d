namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    /// <summary>
    /// Object category of a variable.
    /// </summary>
    public enum ObjType
    {
        /// <summary>
        /// Values are fixed explicitly because the numbers cross the COM boundary and must not
        /// shift if members are reordered.
        /// </summary>
        All = 0,
        Block = 1,
        Stream = 2,
        Utility = 3,
        Property = 4,
        Reactions = 5,
        Costing = 6,
        Other = 7,
    }
}
