namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Mask Options for Column Controls on Numeric Columns
    /// </summary>
    public enum MMMaskOptions
    {
        /// <summary>
        /// Numeric values are fixed; stored or compared settings rely on these exact numbers.
        /// </summary>
        NoMask = 0,
        RealNumber = 1,
        IntegerNumber = 2,
        Percentage = 3,
        Id = 4,
        Subroutine = 5,
        CompId = 6,
        FortranExpression = 7
    };
}
