// Stand-in for the engine's unit conversion of a value given as text (the type library takes a variant).
using System.Globalization;

namespace ATVInterfacesVB
{
    public static class ATVUOMClsText
    {
        /// <summary>Converts the number written in value from one unit to another; empty or unreadable text is 0.</summary>
        public static double ConvertUnit(this IATVUOMCls table, string value, int fromUnit, int toUnit)
        {
            double number;
            double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
            return table.ConvertUnit(number, fromUnit, toUnit);
        }
    }
}
