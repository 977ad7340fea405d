using System.Globalization;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class HelperFuncs
    {
        /// <summary>The value the engine gives a missing plot value; the engine stand-in gives NaN.</summary>
        public static double DNan()
        {
            return double.NaN;
        }

        /// <summary>Formats a plot parameter value for a curve legend, to six significant digits.</summary>
        public static void HelperFormatParamValue(double value, out string text)
        {
            text = value.ToString("G6", CultureInfo.CurrentCulture);
        }
    }
}
