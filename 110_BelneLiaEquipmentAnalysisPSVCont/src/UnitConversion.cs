namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.IO;
  using System.Linq;
  using System.Xml.Linq;
  using BelneLia.EquipmentAnalysis.Infrastructure;
  using static BelneLia.EquipmentAnalysis.Infrastructure.Common;

  /// <summary>
  /// Static Class for Unit Conversion
  /// </summary>
  public static class UnitConversion
  {
    #region Private fields

    /// <summary>
    /// All four dictionaries are filled together by ParseUnitsFile and keyed by the unit type's
    /// Name attribute.
    /// </summary>
    private static Dictionary<string, List<UnitStruct>> _unitsDictionary = null;

    /// <summary>
    /// If this file is absent, every dictionary stays null and all lookups fall back to empty
    /// results or the unchanged input value.
    /// </summary>
    private static string _filepath = ResourceHelper.GetXmlFilePath("BelneLia.EquipmentAnalysis.Units.xml");

    private static XDocument _doc = null;

    private static Dictionary<string, List<UnitTypeStruct>> _typeDictionary = null;

    private static Dictionary<string, string> _typeCalUnitDic = null;

    private static Dictionary<string, List<UnitStruct>> _calunitsDictionary = null;

    private static object _unitsDictionaryLock = new object();

    #endregion

    #region Public methods

    /// <summary>
    /// Get the units associated to key
    /// </summary>
    /// <param name="unitKey">Unit key</param>
    /// <returns>List of units</returns>
    public static List<string> GetUnits(string unitKey)
    {
      // This check is outside the lock. ParseUnitsFile repeats it inside the lock, so concurrent
      // callers parse the file at most once, and it publishes each dictionary only when it is full.
      if (_unitsDictionary == null)
      {
        ParseUnitsFile();
      }

      if (_unitsDictionary != null && _unitsDictionary.ContainsKey(unitKey))
      {
        return _unitsDictionary[unitKey].Select(us => us.name).ToList();
      }

      return new List<string>();
    }

    /// <summary>
    /// Get the default unit
    /// </summary>
    /// <param name="unittype">Unit type</param>
    /// <returns>default unit</returns>
    public static string GetDefaultUnit(string unittype)
    {
      if (_typeDictionary == null)
      {
        ParseUnitsFile();
      }
      if ((_typeDictionary == null) || (!_typeDictionary.ContainsKey(unittype)))
      {
        return string.Empty;
      }

      // Only the first entry for the current PSVUnitSet is used, and null is returned if the type
      // defines no unit system for that set.
      return _typeDictionary[unittype].Where(uts => uts.us == Common.PSVUnitSet).Select(uts => uts.displayunit).FirstOrDefault();
    }

    /// <summary>
    /// Get the default unit for the unistset and unittype specified
    /// </summary>
    /// <param name="unittype">Unit type</param>
    /// <param name="set">Unit set</param>
    /// <returns>default unit</returns>
    public static string GetDefaultUnit(string unittype, eUnitSet set)
    {
      if (_typeDictionary == null)
      {
        ParseUnitsFile();
      }
      if ((_typeDictionary == null) || (!_typeDictionary.ContainsKey(unittype)))
      {
        return string.Empty;
      }

      return _typeDictionary[unittype].Where(uts => uts.us == set).Select(uts => uts.displayunit).FirstOrDefault();
    }

    /// <summary>
    /// Parse the units file only if the _unitsDictionary is null.
    /// </summary>
    public static void ParseUnitsFile()
    {
      // The lock serialises first-time loading. _unitsDictionary is published last, so a second
      // caller that gets in after the first returns immediately.
      lock (_unitsDictionaryLock)
      {
        // Check for file existence
        if (!File.Exists(_filepath))
        {
          return;
        }

        // Check for units dictionary existence-12379
        if (_unitsDictionary != null)
        {
          return;
        }

        // The tables are filled here and published to the fields only when the file has been read,
        // so callers that check a field outside the lock never see a half-built table. If loading
        // throws partway through, the fields stay null and a later call reads the file again.
        var unitsDictionary = new Dictionary<string, List<UnitStruct>>();
        var calunitsDictionary = new Dictionary<string, List<UnitStruct>>();
        var typeCalUnitDic = new Dictionary<string, string>();
        var typeDictionary = new Dictionary<string, List<UnitTypeStruct>>();

        // XDocument.Load throws on malformed XML, and nothing here catches it.
        _doc = XDocument.Load(_filepath);

        foreach (XElement elelment in _doc.Root.Elements())
        {
          var name = XmlHelper.GetAttributeValue(elelment, XmlHelper.name);
          var calUnit = XmlHelper.GetAttributeValue(elelment, XmlHelper.calunit);
          var uTypeStructList = new List<UnitTypeStruct>();
          foreach (XElement usElelment in XmlHelper.GetTargetElements(elelment, XmlHelper.usys))
          {
            var utStruct = new UnitTypeStruct();
            // Enum.Parse throws if the UnitSystem Name is missing or does not match an eUnitSet
            // member.
            utStruct.us = (eUnitSet)Enum.Parse(typeof(eUnitSet), XmlHelper.GetAttributeValue(usElelment, XmlHelper.name));
            utStruct.displayunit = XmlHelper.GetAttributeValue(usElelment, XmlHelper.disunit);
            utStruct.calcunit = calUnit;
            uTypeStructList.Add(utStruct);
          }

          // Dictionary.Add throws on a duplicate unit type name, so each Name must be unique in
          // the file.
          typeDictionary.Add(name, uTypeStructList);
          typeCalUnitDic.Add(name, calUnit);
          var unitStructList = new List<UnitStruct>();
          var calUnitStructList = new List<UnitStruct>();

          // Adding factor and offset from calculation unit
          foreach (XElement calcelment in XmlHelper.GetTargetElements(elelment, "Unit"))
          {
            var unitStruct = new UnitStruct();
            unitStruct.name = XmlHelper.GetAttributeValue(calcelment, XmlHelper.name);
            var factor = XmlHelper.GetElementValue(calcelment, XmlHelper.factor);
            // A unit with no Factor element keeps factor 0, which makes
            // ConvertDisplayToInternalValue divide by zero.
            if (!string.IsNullOrEmpty(factor))
            {
              unitStruct.factor = double.Parse(factor, CultureInfo.InvariantCulture);
            }

            var offset = XmlHelper.GetElementValue(calcelment, XmlHelper.offset);
            if (!string.IsNullOrEmpty(offset))
            {
              unitStruct.offset = double.Parse(offset, CultureInfo.InvariantCulture);
            }

            calUnitStructList.Add(unitStruct);
            // Units marked Exclude, or with no attributes at all, remain usable for conversion but
            // are not offered in GetUnits.
            if (calcelment.HasAttributes && XmlHelper.GetAttributeValue(calcelment, "Exclude") == null)
            {
              unitStructList.Add(unitStruct);
            }
          }

          unitsDictionary.Add(name, unitStructList);
          calunitsDictionary.Add(name, calUnitStructList);
        }

        // The conversion tables go first, because a caller that finds _typeCalUnitDic set goes on
        // to read _calunitsDictionary.
        _calunitsDictionary = calunitsDictionary;
        _typeCalUnitDic = typeCalUnitDic;
        _typeDictionary = typeDictionary;
        _unitsDictionary = unitsDictionary;
      }
    }

    /// <summary>
    /// Convert the inputVal to Calculation unit if the the provided display unit is not equals to original unit
    /// </summary>
    /// <param name="selectedUnit">The current display unit</param>
    /// <param name="displayUnit">The original display unit</param>
    /// <param name="inputVal">display value</param>
    /// <param name="unittype">Unit type</param>
    /// <returns>calculation human readable value</returns>
    public static double ConvertToDefaultDisplayValue(string selectedUnit, string displayUnit, double inputVal, string unittype)
    {
      // Nothing to do.
      if (double.IsNaN(inputVal))
      {
        return inputVal;
      }

      // Nothing to do if there are no changes needed...
      if (string.Compare(displayUnit, selectedUnit, true) == 0)
      {
        // The comparison ignores case, so "KPA" and "kPa" count as the same unit.
        return inputVal;
      }

      // First, convert the value to the corresponding Calculation value. This is done to normalize the decimal precision loss for custom offsets.
      string calUnit = CalculationUnit(unittype);
      if (string.IsNullOrEmpty(calUnit))
      {
        return inputVal;
      }

      // Case : when Displayunit = CalUnit, just convert from CalUnit to newunit;
      if (string.Compare(calUnit, selectedUnit, true) == 0)
      {
        // The value is already in calculation units, so only the outward step is needed. This
        // avoids a round trip that would add rounding error.
        return ConvertInternalToDisplayValue(displayUnit, inputVal, unittype);
      }

      try
      {
        // Two steps convert through the calculation unit. For example, with a calculation unit of
        // K and a display unit of °C (factor 1, offset -273.15), 25 °C becomes 298.15 K and then
        // 77 °F if °F has factor 1.8 and offset -459.67.
        double calcValue = ConvertDisplayToInternalValue(selectedUnit, inputVal, unittype);

        double returnValue = ConvertInternalToDisplayValue(displayUnit, calcValue, unittype);

        // For pressure related units, conversion factor and/or offsets will introduce a tiny error when converted between units.
        // Rounding off to 3 decimal places is not going to cause any loss of accuracy. But, it completely eliminates this
        // error condition.
        if (unittype == "AbsolutePressure" ||
          unittype == "GaugePressure" ||
          unittype == "DeltaPressure" ||
          unittype == "TankPressure1" ||
          unittype == "TankPressure2")
        {
          // This applies only when the input is exactly zero and the result rounds to zero at 3
          // decimals; the tiny residue is then replaced by an exact 0.
          if ((inputVal == 0) && (IsSameValue(Math.Round(returnValue, 3, MidpointRounding.AwayFromZero), inputVal)))
          {
            returnValue = inputVal;
          }
        }

        return returnValue;
      }
      catch (Exception)
      {
        return inputVal;
      }
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Convert the inputVal to Calculation unit
    /// </summary>
    /// <param name="displayUnit">The display unit</param>
    /// <param name="inputVal">display value</param>
    /// <param name="unittype">Unit type</param>
    /// <returns>calculation human readable value</returns>
    private static double ConvertDisplayToInternalValue(string displayUnit, double inputVal, string unittype)
    {
      try
      {
        if (!_calunitsDictionary.ContainsKey(unittype))
        {
          return inputVal;
        }

        var unitStruct = _calunitsDictionary[unittype].Where(p => string.Compare(p.name, displayUnit, true) == 0).FirstOrDefault();
        // FirstOrDefault on a struct gives a default value with a null name when no unit matches,
        // so this check means "unit not found".
        if (string.IsNullOrEmpty(unitStruct.name))
        {
          return inputVal;
        }

        double offset = unitStruct.offset;
        double factor = unitStruct.factor;

        // This inverts display = internal * factor + offset. For example, with factor 0.001 and
        // offset 0, a display value of 5 becomes an internal value of 5000.
        return (inputVal - offset) / factor;
      }
      catch (Exception)
      {
        return inputVal;
      }
    }

    /// <summary>
    /// Convert the inputVal to given display unit
    /// </summary>
    /// <param name="displayUnit">The display unit</param>
    /// <param name="inputVal">calculation value</param>
    /// <param name="unittype">Unit type</param>
    /// <returns>calculation human readable value</returns>
    private static double ConvertInternalToDisplayValue(string displayUnit, double inputVal, string unittype)
    {
      try
      {
        if (!_calunitsDictionary.ContainsKey(unittype))
        {
          return inputVal;
        }

        var unitStruct = _calunitsDictionary[unittype].Where(p => string.Compare(p.name, displayUnit, true) == 0).FirstOrDefault();
        if (string.IsNullOrEmpty(unitStruct.name))
        {
          return inputVal;
        }

        double offset = unitStruct.offset;
        double factor = unitStruct.factor;

        return (inputVal * factor) + offset;
      }
      catch (Exception)
      {
        return inputVal;
      }
    }

    /// <summary>
    /// Method to get Calculation Unit
    /// </summary>
    /// <param name="unittype">Unit type</param>
    /// <returns>Calculation unit</returns>
    private static string CalculationUnit(string unittype)
    {
      // A conversion can come before any unit list is asked for, so the file is parsed here too.
      if (_typeCalUnitDic == null)
      {
        ParseUnitsFile();
      }
      if (_typeCalUnitDic.ContainsKey(unittype))
      {
        return _typeCalUnitDic[unittype];
      }

      return string.Empty;
    }

    #endregion
  }
}
