namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Variable type codes shared by view models that expose the same kind of cell.
    /// </summary>
    public static class CxvVariableTypeCodeHelper
    {
        /// <summary>
        /// The type code of an editable id cell (a component id picked or typed in a grid).
        /// </summary>
        public const CxvVariableTypeCode CxEditTypeCode = CxvVariableTypeCode.Id;
    }
}
