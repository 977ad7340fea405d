namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class HelperFuncs
    {
        /// <summary>
        /// Converts a value between two units of the unit row iRow; the engine does the conversion.
        /// </summary>
        public static void ConvertValue(int iRow, double value, string fromUnit, string toUnit, out double result)
        {
            result = Module1.GRcnvUnits(iRow, value, fromUnit, toUnit);
        }
    }
}
