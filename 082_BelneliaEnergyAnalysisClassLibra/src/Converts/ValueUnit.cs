/*
 * Defines the vocabulary for unit conversion: PropertyEnum names the quantity being converted,
 * ValueUnitEnum names a unit set in one byte, and IValueUnit converts a boxed value. The first
 * Convert overload is selected by a GHG flag and the second by a property kind.
 */
using System;

namespace Belnelia.EnergyAnalysis.ClassLibrary.Converts
{
    public enum PropertyEnum
    {
        Enthalpy,
        GHGFlow,
        Area,
        ToArea,
        Temperature,
        DeltaTemperature,
        ToDeltaTemperature,
        CostSavingsPerYear,
        Fiscal,
        UArea,
        OverallU,
        ToOverallU,
        ToCostPerMass,
        FromCostPerMass,
        ToTemperature,

        // Properties the integration and UI parts convert.
        Cost = Fiscal,
        /// <summary>
        /// An alias shares the number of the member it names, so Dollar, Cost and Fiscal are equal.
        /// Two of them cannot be separate case labels in one switch, and Enum.ToString on that
        /// value may return any of the shared names.
        /// </summary>
        Dollar = Fiscal,
        HeExchConstraint_Area_Display = Area,
        HeExchConstraint_Area_SetFromDisplay = ToArea,
        HeExchConstraint_Temperature_Display = Temperature,
        HeExchConstraint_Temperature_SetFromDisplay = ToTemperature,
        SqrMeter = Area,
    }

    [Serializable]
    public enum ValueUnitEnum : byte
    {
        /// <summary>
        /// Numbering starts at 1, so default(ValueUnitEnum), which is 0, matches no member. The
        /// explicit numbers keep each stored byte tied to its unit when members are added or
        /// reordered.
        /// </summary>
        Watt = 1,
        HP = 2,

        KW = 3,
        BtuPerHour = 4,
        CalPerSecond = 5,
        FtlbfPerSecond = 6,

        MW = 7,
        GW = 8,

        MJPerHour = 9,
        KCalPerHour = 10,
        GCalPerHour = 11,
        MMBtuPerHour = 12,
        MBtuPerHour = 13,

        MHP = 14,
        /// <summary>
        /// Tonnes of CO2 emitted per hour
        /// </summary>
        TonnePerHour = 15,


        Simulator = 16,

        HYSYSSimulator = 17,

        // Unit sets the integration and UI parts name; without a matching *ValueUnit class UnitValueFactory falls back to MW.
        Currency = 18,
        Custom = 19,
        EUGC = 20,
        Energy = 21,
        GramForcePerSquareCentimeter = 22,
        Metric = 23,
        MetricValueUnit = 24,
        SI = 25,
    }

    public interface IValueUnit
    {
        ValueType Convert(ValueType source, bool isGHG = false);

        ValueType Convert(ValueType source, PropertyEnum propType);
    }
}
