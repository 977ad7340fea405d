using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="Temperature"/>.
    /// </summary>
    public class ProcessTemperature : AbstractProcessQuantity<Temperature, TemperatureUnit>
    {
        /// <summary>
        /// Constructs a ProcessTemperature.
        /// </summary>
        public ProcessTemperature(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessTemperature defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Temperature, fieldIdent, defaultValueVar)
        { }

        /// <summary>
        /// Identifies this variable as a Temperature to the base quantity logic.
        /// </summary>
        protected override int EnumValue
        {
            get { return (int)ActualVariable.Temperature; }
        }

        /// <summary>
        /// A default-constructed Temperature represents "no value" for this type.
        /// </summary>
        protected override Temperature EmptyValue
        {
            get { return new Temperature(); }
        }

        public override bool Specify(double value, TemperatureUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Temperature(value, uom), specifier);
        }

        /// <summary>
        /// Provides the value of this variable stored in the database, in the value and unit of measure
        /// given by the parameter uom.
        /// </summary>
        /// <param name="uom">The unit of measure in which the value returned should be expressed. Valid units
        /// of measure are given by /Resources/UnitOfMeasure.xml or .cs.</param>
        /// <returns>A double containing the value.</returns>
        public override double ValueIn(TemperatureUnit uom)
        {
            // Converts from the stored innate unit to the requested unit. For example, a stored
            // 300 K read in degrees Celsius gives 26.85.
            return Value.ValueIn(uom);
        }

        /// <summary>
        /// Stored numbers are always in the temperature innate unit. A null stored value becomes
        /// NaN.
        /// </summary>
        protected override Temperature ConvertFromUnderlying(double? value)
        {
            return new Temperature((value ?? double.NaN), UnitTypes.Temperature.InnateUnit);
        }

        /// <summary>
        /// Rebuilds a Temperature from any quantity so copied values take this variable's type.
        /// </summary>
        protected override Temperature ToDerivedType(IQuantity value)
        {
            return new Temperature(value);
        }
    }
}
