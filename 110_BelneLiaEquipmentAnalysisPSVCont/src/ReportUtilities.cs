namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
  using static BelneLia.EquipmentAnalysis.Infrastructure.Common;

  /// <summary>
  /// Class for Report utilities
  /// </summary>
  public class ReportUtilities
  {
    /// <summary>
    /// Display the unit for unit set and unit type provided
    /// </summary>
    /// <param name="unitSet">Unit set value</param>
    /// <param name="unitType">Unit type</param>
    /// <returns>displayed unit</returns>
    public static string DisplayUnit(int unitSet, string unitType)
    {
      // The int is cast to eUnitSet without a range check, so an undefined value simply finds no
      // matching unit system and yields null, which becomes an empty label.
      string displayedUnit = UnitConversion.GetDefaultUnit(unitType, (eUnitSet)unitSet);
      return displayedUnit ?? string.Empty;
    }

    /// <summary>
    /// Converts base value to unit value w.r.t unit set
    /// </summary>
    /// <param name="baseValue">Base value</param>
    /// <param name="unitSet">Unit set</param>
    /// <param name="unitType">Unit Type</param>
    /// <returns>Converted value</returns>
    public static double ConvertValue(double baseValue, int unitSet, string unitType)
    {
      // Base values are held in SI units, so the SI set needs no lookup or conversion.
      if (unitSet == (int)eUnitSet.SI)
      {
        return baseValue;
      }

      string sourceUnit = UnitConversion.GetDefaultUnit(unitType, eUnitSet.SI);

      string requestedUnit = UnitConversion.GetDefaultUnit(unitType, (eUnitSet)unitSet);

      // The SI display unit is the source and the requested set's display unit the target; if
      // either is empty or unknown, the conversion returns the value unchanged.
      return UnitConversion.ConvertToDefaultDisplayValue(sourceUnit, requestedUnit, baseValue, unitType);
    }

    /// <summary>
    /// Converts base value to unit value w.r.t unit set
    /// </summary>
    /// <param name="baseValue">Base value</param>
    /// <param name="unitSet">Unit set</param>
    /// <param name="unitType">Unit Type</param>
    /// <param name="baseUnit">Base Unit</param>
    /// <returns>Converted value</returns>
    public static double ConvertValue(double baseValue, int unitSet, string unitType, string baseUnit)
    {
      // Unlike the other overload, there is no SI shortcut, because the base unit is given by the
      // caller rather than assumed.
      string requestedUnit = UnitConversion.GetDefaultUnit(unitType, (eUnitSet)unitSet);

      return UnitConversion.ConvertToDefaultDisplayValue(baseUnit, requestedUnit, baseValue, unitType);
    }
  }
}
