// Stand-in for the HYSYS simulator's COM type library (Interop.HYSYS): the base interfaces and case objects
// the energy analysis UI (084) names. No simulator runs here; a case is only reached through Marshal.BindToMoniker.
using System.Collections;

namespace Belnelia.HYSYS
{
    public interface _IRoot { }

    public interface _BackDoor7 : _IRoot { }

    public interface _ICollection : _IRoot, IEnumerable
    {
        int Count { get; }
    }

    public interface __KineticReactor : _IRoot { }

    public interface _ProcessStream9 : _IRoot { }

    public interface _Application5 : _IRoot { }

    public interface _HVariable : _IRoot { }

    public interface RealVariable : _HVariable
    {
        double Value { get; set; }
    }

    public interface TextVariable : _HVariable
    {
        string Value { get; set; }
    }

    public interface RealFlexVariable : _HVariable
    {
        object Values { get; set; }
    }

    public interface TextFlexVariable : _HVariable
    {
        object Values { get; set; }
    }

    public interface Streams : _ICollection
    {
        object this[object index] { get; }

        object Names { get; }
    }

    public interface ProcessUtilityManager : _IRoot
    {
        TextFlexVariable UtilityName { get; }

        RealFlexVariable FuelCO2EmissionFactor { get; }

        RealFlexVariable DeltaT { get; }

        RealFlexVariable InletTemperature { get; }

        RealFlexVariable OutletTemperature { get; }
    }

    public enum UnitConversionType_enum
    {
        uctTemperature,
        uctDeltaTemperature,
        uctMassFlow,
        uctEnthalpy,
        uctArea,
        uctUA,
        uctHeatCoefficient,
        uctHCost,
        uctCostPerMass
    }

    public interface UnitConversion : _IRoot
    {
        string name { get; }

        double FromCalculationUnit(double value);

        double ToCalculationUnit(double value);
    }

    public interface UnitConversionSet : _IRoot
    {
        UnitConversion CurrentDisplayUnit { get; }

        object this[object unitName] { get; }
    }

    public interface UnitConversionSetManager : _IRoot
    {
        UnitConversionSet GetUnitConversionSet(UnitConversionType_enum type);
    }

    public interface Application : _Application5
    {
        UnitConversionSetManager UnitConversionSetManager { get; }
    }

}
