// Stand-in for the engine's unit conversion by unit names: like the other conversions of this
// stand-in, values pass one to one (no unit table).
internal partial class Module1
{
    internal static double GRcnvUnits(int iRow, double value, string fromUnit, string toUnit) { return value; }
}
