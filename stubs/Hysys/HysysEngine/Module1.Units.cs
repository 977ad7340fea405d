// Stand-in for the engine's unit conversion entry points (see Module1): a unit table per quantity, each unit
// given by its factor and offset to the quantity's calculation unit (the first of its list, SI as the engine
// calculates). The case's display units are the calculation units; config data are the session's specs.
using System;
using System.Collections.Generic;
using System.Linq;

public static unsafe partial class Module1
{
    /// <summary>Units per quantity: name, then value in the calculation unit = value * factor + offset.</summary>
    private static readonly Dictionary<string, (string Unit, double Factor, double Offset)[]> UnitTable =
        new Dictionary<string, (string, double, double)[]>(StringComparer.OrdinalIgnoreCase)
        {
            ["Temperature"] = new[] { ("C", 1.0, 0.0), ("F", 5 / 9.0, -160 / 9.0), ("K", 1.0, -273.15), ("R", 5 / 9.0, -273.15) },
            ["DeltaTemperature"] = new[] { ("C", 1.0, 0.0), ("F", 5 / 9.0, 0.0), ("K", 1.0, 0.0), ("R", 5 / 9.0, 0.0) },
            ["Pressure"] = new[] { ("kPa", 1.0, 0.0), ("Pa", 0.001, 0.0), ("MPa", 1000.0, 0.0), ("bar", 100.0, 0.0), ("psia", 6.894757, 0.0),
                ("psi", 6.894757, 0.0), ("atm", 101.325, 0.0), ("kg/cm2", 98.0665, 0.0), ("mmHg", 0.1333224, 0.0) },
            ["Length"] = new[] { ("m", 1.0, 0.0), ("mm", 0.001, 0.0), ("cm", 0.01, 0.0), ("ft", 0.3048, 0.0), ("in", 0.0254, 0.0) },
            ["Mass"] = new[] { ("kg", 1.0, 0.0), ("g", 0.001, 0.0), ("lb", 0.45359237, 0.0), ("tonne", 1000.0, 0.0) },
            ["MassFlow"] = new[] { ("kg/h", 1.0, 0.0), ("kg/s", 3600.0, 0.0), ("lb/hr", 0.45359237, 0.0), ("tonne/h", 1000.0, 0.0) },
            ["MolarFlow"] = new[] { ("kgmole/h", 1.0, 0.0), ("kgmole/s", 3600.0, 0.0), ("lbmole/hr", 0.45359237, 0.0) },
            ["Energy"] = new[] { ("kJ/h", 1.0, 0.0), ("kW", 3600.0, 0.0), ("W", 3.6, 0.0), ("MW", 3.6e6, 0.0), ("Btu/hr", 1.055056, 0.0) },
            ["Volume"] = new[] { ("m3", 1.0, 0.0), ("L", 0.001, 0.0), ("ft3", 0.02831685, 0.0), ("barrel", 0.1589873, 0.0) },
            ["Density"] = new[] { ("kg/m3", 1.0, 0.0), ("lb/ft3", 16.01846, 0.0), ("g/cm3", 1000.0, 0.0) },
        };

    /// <summary>The quantity that holds both units: the one named, else the first that lists them.</summary>
    private static (string Unit, double Factor, double Offset)[] UnitsOf(string quantity, params string[] units)
    {
        if (quantity != null && UnitTable.TryGetValue(quantity, out var named)) return named;
        return UnitTable.Values.FirstOrDefault(list => units.All(u => list.Any(e => e.Unit == u)));
    }

    private static double ConvertValue(string quantity, double value, string from, string to)
    {
        var list = UnitsOf(quantity, from, to);
        if (list == null || !list.Any(e => e.Unit == from) || !list.Any(e => e.Unit == to)) return double.NaN;
        var a = list.First(e => e.Unit == from);
        var b = list.First(e => e.Unit == to);
        return (value * a.Factor + a.Offset - b.Offset) / b.Factor;
    }

    /// <summary>The calculation unit of the quantity that lists a unit (the callers pass a variable type number, which the table does not name).</summary>
    private static string CalculationUnit(string unit) => UnitsOf(null, unit)?[0].Unit;

    public static double ConvertUnit(int p0, double p1, sbyte* p2, sbyte* p3) => ConvertValue(null, p1, Str(p2), Str(p3));
    public static double HysysConvertUnit(sbyte* p0, double p1, sbyte* p2, sbyte* p3) => ConvertValue(Str(p0), p1, Str(p2), Str(p3));
    public static double GetDisplayValue(int p0, double p1, sbyte* p2) => ConvertValue(null, p1, Str(p2), CalculationUnit(Str(p2)));
    public static double GetConfigDataHelper(sbyte* p0) => GetHysysRealValue(0, p0);
}
