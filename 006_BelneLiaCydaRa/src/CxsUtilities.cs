/*
 * Provides static methods that each pass their argument unchanged to one CxsConverter method and
 * return its result. Each method is marked Obsolete, so callers such as CxsSolver compile with
 * warnings. Two pairs of names differ from their targets: AttributeValueToOptionList calls
 * ValueToOptionArray and AttributeValueToUnitsList calls ValueToUnitsArray.
 */
using System;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Obsolete is given only a message and no error flag, so uses compile with warnings rather
    /// than errors.
    /// </summary>
    [Obsolete("Use CxsConverter for value conversions")]
    public static class CxsUtilities
    {
        [Obsolete("Use CxsConverter for value conversions")]
        static public String AttributeValueToString(object value) { return CxsConverter.ValueToString(value); }
        [Obsolete("Use CxsConverter for value conversions")]
        static public bool? AttributeValueToBoolean(object value) { return CxsConverter.ValueToBoolean(value); }
        /// <summary>
        /// AttributeValueToReal and AttributeValueToDouble both call ValueToDouble and return the
        /// same result.
        /// </summary>
        [Obsolete("Use CxsConverter for value conversions")]
        static public Nullable<double> AttributeValueToReal(object value) { return CxsConverter.ValueToDouble(value); }
        [Obsolete("Use CxsConverter for value conversions")]
        static public Nullable<double> AttributeValueToDouble(object value) { return CxsConverter.ValueToDouble(value); }
        [Obsolete("Use CxsConverter for value conversions")]
        static public Nullable<int> AttributeValueToInt32(object value) { return CxsConverter.ValueToInt32(value); }
        [Obsolete("Use CxsConverter for value conversions")]
        static public string[] AttributeValueToOptionList(object value) { return CxsConverter.ValueToOptionArray(value); }
        [Obsolete("Use CxsConverter for value conversions")]
        static public ReadOnlyCollection<string> AttributeValueToOptionsCollection(object value) { return CxsConverter.ValueToOptionsCollection(value); }
        [Obsolete("Use CxsConverter for value conversions")]
        static public string[] AttributeValueToUnitsList(object value) { return CxsConverter.ValueToUnitsArray(value); }
        [Obsolete("Use CxsConverter for value conversions")]
        static public ReadOnlyCollection<string> AttributeValueToUnitsCollection(object value) { return CxsConverter.ValueToUnitsCollection(value); }
    }
}
