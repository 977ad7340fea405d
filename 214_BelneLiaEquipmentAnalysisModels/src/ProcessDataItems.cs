/*
 * Defines typed process variables for physical quantities, each tying a quantity class and its
 * unit enum to an AcsSeProcessQuantity data model. The eleven AbstractProcessQuantity subclasses
 * follow one pattern and differ only in their quantity type, unit enum, UnitTypes descriptor and
 * integer code. ProcessPressure instead wraps a ProcessPressureDifference built over the same data
 * model. That inner object holds the numeric value, source and affected actions. ProcessPressure
 * keeps the pressure reference and the physical-type code on the data model and re-raises the
 * inner object's property changes as its own.
 */
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using System;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// The other quantity classes below copy this pattern. The constructor passes the matching
    /// UnitTypes descriptor to the base class. The overrides supply an integer code, a
    /// default-constructed empty value, and the conversions from a raw double or a generic
    /// IQuantity into the concrete type.
    /// </summary>
    public class ProcessMolarStandardVolume : AbstractProcessQuantity<MolarStandardVolume, MolarStandardVolumeUnit>
    {
        /// <summary>
        /// defaultValueVar may be null; it is handed unchanged to the base constructor together
        /// with the unit-type descriptor.
        /// </summary>
        public ProcessMolarStandardVolume(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessMolarStandardVolume defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.MolarStandardVolume, fieldIdent,
                defaultValueVar)
        {
        }

        /// <summary>
        /// An integer code handed to the base class; its meaning is defined outside this class.
        /// </summary>
        protected override int EnumValue => 0;
        /// <summary>
        /// A new default-constructed instance is returned on every read, so callers never share one
        /// mutable empty value.
        /// </summary>
        protected override MolarStandardVolume EmptyValue => new MolarStandardVolume();

        /// <summary>
        /// Wraps the number and unit in a MolarStandardVolume and defers to the quantity overload
        /// of Specify, returning whatever that overload reports.
        /// </summary>
        public override bool Specify(double value, MolarStandardVolumeUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new MolarStandardVolume(value, uom), specifier);
        }

        /// <summary>
        /// Re-wraps any IQuantity as the concrete type so the base class can work with
        /// MolarStandardVolume values.
        /// </summary>
        protected override MolarStandardVolume ToDerivedType(IQuantity value)
        {
            return new MolarStandardVolume(value);
        }

        /// <summary>
        /// A null raw value becomes NaN rather than zero, so a missing value stays distinguishable
        /// from a real 0. For example, null gives NaN and 3.5 gives 3.5, both in the innate unit of
        /// UnitTypes.MolarStandardVolume.
        /// </summary>
        protected override MolarStandardVolume ConvertFromUnderlying(double? value)
        {
            return new MolarStandardVolume(value ?? Double.NaN,
                UnitTypes.MolarStandardVolume.InnateUnit);
        }
    }
    /// <summary>
    /// ProcessEntropy and ProcessHeatCapacity share the EnergyPerTemperature unit type, the unit
    /// enum and the code 7. They differ only in which quantity class their overrides construct.
    /// </summary>
    public class ProcessEntropy : AbstractProcessQuantity<Entropy, EnergyPerTemperatureUnit>
    {
        public ProcessEntropy(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessEntropy defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.EnergyPerTemperature, fieldIdent,
                defaultValueVar)
        {
        }

        /// <summary>
        /// The same code 7 is returned by ProcessHeatCapacity.
        /// </summary>
        protected override int EnumValue => 7;
        protected override Entropy EmptyValue => new Entropy();

        public override bool Specify(double value, EnergyPerTemperatureUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new Entropy(value, uom), specifier);
        }

        protected override Entropy ToDerivedType(IQuantity value)
        {
            return new Entropy(value);
        }

        /// <summary>
        /// A null raw value maps to NaN in the innate EnergyPerTemperature unit.
        /// </summary>
        protected override Entropy ConvertFromUnderlying(double? value)
        {
            return new Entropy(value ?? Double.NaN,
                UnitTypes.EnergyPerTemperature.InnateUnit);
        }
    }
    public class ProcessHeatCapacity : AbstractProcessQuantity<HeatCapacity, EnergyPerTemperatureUnit>
    {
        public ProcessHeatCapacity(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessHeatCapacity defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.EnergyPerTemperature, fieldIdent,
                defaultValueVar)
        {
        }

        /// <summary>
        /// The same code 7 is returned by ProcessEntropy.
        /// </summary>
        protected override int EnumValue => 7;
        protected override HeatCapacity EmptyValue => new HeatCapacity();

        public override bool Specify(double value, EnergyPerTemperatureUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new HeatCapacity(value, uom), specifier);
        }

        protected override HeatCapacity ToDerivedType(IQuantity value)
        {
            return new HeatCapacity(value);
        }

        protected override HeatCapacity ConvertFromUnderlying(double? value)
        {
            return new HeatCapacity(value ?? Double.NaN,
                UnitTypes.EnergyPerTemperature.InnateUnit);
        }
    }
    /// <summary>
    /// ProcessMolarEntropy and ProcessMolarHeatCapacity share MolarEnergyPerTemperature but return
    /// different codes, 41 and 15.
    /// </summary>
    public class ProcessMolarEntropy : AbstractProcessQuantity<MolarEntropy, MolarEnergyPerTemperatureUnit>
    {
        public ProcessMolarEntropy(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessMolarEntropy defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.MolarEnergyPerTemperature, fieldIdent,
                defaultValueVar)
        {
        }

        protected override int EnumValue => 41;
        protected override MolarEntropy EmptyValue => new MolarEntropy();

        public override bool Specify(double value, MolarEnergyPerTemperatureUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new MolarEntropy(value, uom), specifier);
        }

        protected override MolarEntropy ToDerivedType(IQuantity value)
        {
            return new MolarEntropy(value);
        }

        /// <summary>
        /// A null raw value maps to NaN in the innate MolarEnergyPerTemperature unit.
        /// </summary>
        protected override MolarEntropy ConvertFromUnderlying(double? value)
        {
            return new MolarEntropy(value ?? Double.NaN,
                UnitTypes.MolarEnergyPerTemperature.InnateUnit);
        }
    }
    public class ProcessMolarHeatCapacity : AbstractProcessQuantity<MolarHeatCapacity, MolarEnergyPerTemperatureUnit>
    {
        public ProcessMolarHeatCapacity(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessMolarHeatCapacity defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.MolarEnergyPerTemperature, fieldIdent,
                defaultValueVar)
        {
        }

        protected override int EnumValue => 15;
        protected override MolarHeatCapacity EmptyValue => new MolarHeatCapacity();

        public override bool Specify(double value, MolarEnergyPerTemperatureUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new MolarHeatCapacity(value, uom), specifier);
        }

        protected override MolarHeatCapacity ToDerivedType(IQuantity value)
        {
            return new MolarHeatCapacity(value);
        }

        /// <summary>
        /// A null raw value maps to NaN in the innate MolarEnergyPerTemperature unit.
        /// </summary>
        protected override MolarHeatCapacity ConvertFromUnderlying(double? value)
        {
            return new MolarHeatCapacity(value ?? Double.NaN,
                UnitTypes.MolarEnergyPerTemperature.InnateUnit);
        }
    }
    /// <summary>
    /// ProcessSpecificEntropy and ProcessSpecificHeatCapacity share SpecificEnergyPerTemperature
    /// but return different codes, 42 and 49.
    /// </summary>
    public class ProcessSpecificEntropy : AbstractProcessQuantity<SpecificEntropy,
        SpecificEnergyPerTemperatureUnit>
    {
        public ProcessSpecificEntropy(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessSpecificEntropy defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.SpecificEnergyPerTemperature, fieldIdent,
                defaultValueVar)
        {
        }

        protected override int EnumValue => 42;
        protected override SpecificEntropy EmptyValue => new SpecificEntropy();

        public override bool Specify(double value, SpecificEnergyPerTemperatureUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new SpecificEntropy(value, uom), specifier);
        }

        protected override SpecificEntropy ToDerivedType(IQuantity value)
        {
            return new SpecificEntropy(value);
        }

        protected override SpecificEntropy ConvertFromUnderlying(double? value)
        {
            // A null raw value maps to NaN in the innate SpecificEnergyPerTemperature unit.
            return new SpecificEntropy(value ?? Double.NaN,
                UnitTypes.SpecificEnergyPerTemperature.InnateUnit);
        }
    }
    public class ProcessSpecificHeatCapacity : AbstractProcessQuantity<SpecificHeatCapacity,
        SpecificEnergyPerTemperatureUnit>
    {
        public ProcessSpecificHeatCapacity(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessSpecificHeatCapacity defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.SpecificEnergyPerTemperature, fieldIdent,
                defaultValueVar)
        {
        }

        protected override int EnumValue => 49;
        protected override SpecificHeatCapacity EmptyValue => new SpecificHeatCapacity();

        public override bool Specify(double value, SpecificEnergyPerTemperatureUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new SpecificHeatCapacity(value, uom), specifier);
        }

        protected override SpecificHeatCapacity ToDerivedType(IQuantity value)
        {
            return new SpecificHeatCapacity(value);
        }

        protected override SpecificHeatCapacity ConvertFromUnderlying(double? value)
        {
            // A null raw value maps to NaN in the innate SpecificEnergyPerTemperature unit.
            return new SpecificHeatCapacity(value ?? Double.NaN,
                UnitTypes.SpecificEnergyPerTemperature.InnateUnit);
        }
    }

    public class ProcessElectricCharge : AbstractProcessQuantity<ElectricCharge,
        ElectricChargeUnit>
    {
        public ProcessElectricCharge(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessElectricCharge defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.ElectricCharge, fieldIdent,
                defaultValueVar)
        {
        }

        /// <summary>
        /// The code returned here is negative, as is the one in ProcessResistance.
        /// </summary>
        protected override int EnumValue => -100;
        protected override ElectricCharge EmptyValue => new ElectricCharge();

        public override bool Specify(double value, ElectricChargeUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new ElectricCharge(value, uom), specifier);
        }

        protected override ElectricCharge ToDerivedType(IQuantity value)
        {
            return new ElectricCharge(value);
        }

        protected override ElectricCharge ConvertFromUnderlying(double? value)
        {
            // A null raw value maps to NaN in the innate ElectricCharge unit.
            return new ElectricCharge(value ?? Double.NaN,
                UnitTypes.ElectricCharge.InnateUnit);
        }
    }
    public class ProcessVoltage : AbstractProcessQuantity<Voltage,
        ElectricPotentialUnit>
    {
        public ProcessVoltage(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessVoltage defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.ElectricPotential, fieldIdent,
                defaultValueVar)
        {
        }

        protected override int EnumValue => 113;
        protected override Voltage EmptyValue => new Voltage();

        public override bool Specify(double value, ElectricPotentialUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new Voltage(value, uom), specifier);
        }

        protected override Voltage ToDerivedType(IQuantity value)
        {
            return new Voltage(value);
        }

        protected override Voltage ConvertFromUnderlying(double? value)
        {
            // A null raw value maps to NaN in the innate ElectricPotential unit.
            return new Voltage(value ?? Double.NaN,
                UnitTypes.ElectricPotential.InnateUnit);
        }
    }
    public class ProcessResistance : AbstractProcessQuantity<Resistance,
        ElectricResistanceUnit>
    {
        public ProcessResistance(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessResistance defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.ElectricResistance, fieldIdent,
                defaultValueVar)
        {
        }

        protected override int EnumValue => -101;
        protected override Resistance EmptyValue => new Resistance();

        public override bool Specify(double value, ElectricResistanceUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new Resistance(value, uom), specifier);
        }

        protected override Resistance ToDerivedType(IQuantity value)
        {
            return new Resistance(value);
        }

        protected override Resistance ConvertFromUnderlying(double? value)
        {
            // A null raw value maps to NaN in the innate ElectricResistance unit.
            return new Resistance(value ?? Double.NaN,
                UnitTypes.ElectricResistance.InnateUnit);
        }
    }
    public class ProcessSurfaceTension : AbstractProcessQuantity<SurfaceTension,
        SurfaceTensionUnit>
    {
        public ProcessSurfaceTension(IBaseModel model,
            AcsSeProcessQuantity dataModel, Guid fieldIdent
            , ProcessSurfaceTension defaultValueVar = null)
            : base(model, dataModel,
                UnitTypes.SurfaceTension, fieldIdent,
                defaultValueVar)
        {
        }

        protected override int EnumValue => 21;
        protected override SurfaceTension EmptyValue => new SurfaceTension();

        public override bool Specify(double value, SurfaceTensionUnit uom,
            IVariableSpecifier specifier)
        {
            return Specify(new SurfaceTension(value, uom), specifier);
        }

        protected override SurfaceTension ToDerivedType(IQuantity value)
        {
            return new SurfaceTension(value);
        }

        protected override SurfaceTension ConvertFromUnderlying(double? value)
        {
            // A null raw value maps to NaN in the innate SurfaceTension unit.
            return new SurfaceTension(value ?? Double.NaN,
                UnitTypes.SurfaceTension.InnateUnit);
        }
    }

    /// <summary>
    /// A pressure is a pressure difference plus a reference. The difference part is delegated
    /// entirely to the inner ProcessPressureDifference. Only the reference and the physical-type
    /// code are handled here.
    /// </summary>
    public class ProcessPressure : AbstractProcessVariable,
        IProcessVar<Pressure>
    {
        /// <summary>
        /// Shares this object's data model and fieldIdent. Value, validity, emptiness, source and
        /// affected actions are all read from it.
        /// </summary>
        private readonly ProcessPressureDifference _processPressureDifference;
        /// <summary>
        /// The pressure whose reference Reset restores. It can be replaced later through
        /// SpecifyDefaultValueVar.
        /// </summary>
        private ProcessPressure _defaultValueVar;

        public ProcessPressure(IBaseModel model,
            AcsSeProcessPressure dataModel, Guid fieldIdent, ProcessPressure defaultValueVar = null)
            : base(model, dataModel,
                fieldIdent)
        {
            _defaultValueVar = defaultValueVar;
            // The physical type is read before the inner difference is built. A stored value of 0
            // is replaced by 20.
            int processPhysicalType = ((AcsSeProcessQuantity) dataModel).PhysicalType;
            if (processPhysicalType == 0)
                processPhysicalType = 20;
            // The inner difference gets the default variable's own inner difference as its
            // default, so the two defaults stay paired.
            var dataModelPressureDifference = defaultValueVar == null
                ? null
                : defaultValueVar._processPressureDifference;
            _processPressureDifference = new ProcessPressureDifference(model,
                dataModel, fieldIdent, dataModelPressureDifference);
            // Without this subscription, listeners on this pressure would not see changes made to
            // the underlying difference.
            _processPressureDifference.PropertyChanged +=
                HandlePropertyChanged;
            ((AcsSeProcessQuantity) SpDataModel).PhysicalType = processPhysicalType;
        }

        public override IEnumerable<IProcessAction> AffectedProcessActions =>
            _processPressureDifference.AffectedProcessActions;

        /// <summary>
        /// Requires the inner difference to be valid and the pressure, converted to absolute and
        /// expressed in the innate unit, to be strictly positive. A zero or negative absolute
        /// pressure is invalid.
        /// </summary>
        public override bool IsValid => _processPressureDifference.IsValid
                                        && Value.AsAbsolute.ValueIn(UnitTypes.Pressure
                                            .InnateUnit) > 0;

        public override bool IsEmpty => _processPressureDifference.IsEmpty;

        /// <summary>
        /// Built afresh on every read from the inner difference and the current reference, so a
        /// reference change is reflected at once.
        /// </summary>
        public Pressure Value => new Pressure(_processPressureDifference.Value,
            PressureReference);

        protected AcsSeProcessPressure SpDataModel => (AcsSeProcessPressure) (object) DataModel;
        public override IVariableSpecifier Source => _processPressureDifference.Source;

        public PressureReference PressureReference
        {
            get
            {
                return (PressureReference) SpDataModel.PressureReference;
            }
            // The setter is private, so the reference changes only through Specify and Reset.
            // Absolute stores physical type 20 and every other reference stores 93. The change is
            // then announced.
            private set
            {
                SpDataModel.PressureReference = (int) value;
                ((AcsSeProcessQuantity) SpDataModel).PhysicalType = value == PressureReference.Absolute
                    ? 20 : 93;
                OnPropertyChanged(nameof(PressureReference));
            }
        }

        /// <summary>
        /// Resets the difference first, then restores the reference from the default variable. With
        /// no default variable, the current reference is kept.
        /// </summary>
        public override void Reset(IVariableSpecifier specifier = null)
        {
            _processPressureDifference.Reset(specifier);
            if (_defaultValueVar != null)
                PressureReference = _defaultValueVar.PressureReference;
            if (specifier == null)
                return;
            var specifierType = specifier.SpecifierType;
        }

        public override void Clear(IVariableSpecifier specifier)
        {
            _processPressureDifference.Clear(specifier);
        }

        public override void AddAffectedProcessAction(IProcessAction action)
        {
            _processPressureDifference.AddAffectedProcessAction(action);
        }

        public override bool RemoveAffectedProcessAction(IProcessAction action)
        {
            return _processPressureDifference.RemoveAffectedProcessAction(action);
        }

        public double ValueIn(IUnitOfMeasure uom, PressureReference pressureReference)
        {
            return Value.ValueIn(uom, pressureReference);
        }

        /// <summary>The value in the unit, read against the unit's own reference (gauge for barg).</summary>
        public double ValueIn(PressureUnit uom) => ValueIn(uom, Units.ReferenceOf(uom));

        /// <summary>
        /// Infers the reference from the unit through Units.ReferenceOf, then uses the
        /// four-argument overload.
        /// </summary>
        public bool Specify(double value, PressureUnit uom, IVariableSpecifier specifier = null) => Specify(value, uom, Units.ReferenceOf(uom), specifier);

        /// <summary>
        /// The change flag is taken before the reference is overwritten. The reference is set first
        /// so that PressureDifference is computed against the new reference. The inner Specify is
        /// the left operand of the OR, so it always runs. For example, if the inner call returns
        /// false but the reference moved from Absolute to another value, the result is still true.
        /// </summary>
        public bool Specify(Pressure value, IVariableSpecifier specifier = null)
        {
            var change = PressureReference != value.Reference;
            PressureReference = value.Reference;
            return _processPressureDifference.Specify(
                       value.PressureDifference(PressureReference), specifier)
                   || change;
        }

        /// <summary>
        /// Builds a difference in the given unit, attaches the reference and goes through the
        /// Pressure overload.
        /// </summary>
        public bool Specify(double value, PressureUnit uom, PressureReference pressureReference, IVariableSpecifier specifier)
        {
            return Specify(new Pressure(new PressureDifference(value, uom), pressureReference), specifier);
        }

        /// <summary>
        /// Returns false without changes when the other variable's value is not a Pressure,
        /// including when it is null. Otherwise the other variable itself is passed as the
        /// specifier.
        /// </summary>
        public override bool TrySpecifyFrom(IProcessVariable processVariable)
        {
            if (!(processVariable.GetValue() is Pressure pressure)) return false;
            Specify(pressure, (IVariableSpecifier) processVariable);
            return true;
        }


        /// <summary>
        /// Unlike IsValid, this checks only the candidate's absolute pressure in the innate unit.
        /// It ignores the inner difference's validity.
        /// </summary>
        public bool WouldBeValid(Pressure value)
        {
            return value.ValueIn(UnitTypes.Pressure.InnateUnit,
                       PressureReference.Absolute)
                   > 0;
        }


        /// <summary>
        /// Compares against a default-constructed Pressure, whereas IsEmpty asks the inner
        /// difference.
        /// </summary>
        public bool WouldBeEmpty(Pressure value)
        {
            return value == new Pressure();
        }

        public override object GetValue() => Value;

        /// <summary>
        /// Forwards the inner difference's property names unchanged, so a Value-related change is
        /// raised by this pressure under the same name.
        /// </summary>
        protected virtual void HandlePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Unsubscribes before the base deletion so the inner difference's event no longer
        /// references this object.
        /// </summary>
        protected override void _delete()
        {
            _processPressureDifference.PropertyChanged -= HandlePropertyChanged;
            base._delete();
        }

        /// <summary>
        /// defaultValueVar must not be null, because its inner difference is read directly. The
        /// inner default is always replaced with true as its second argument. This object is reset
        /// only when resetIfDefault is set and the current specifier type is Default, so
        /// user-specified values are kept.
        /// </summary>
        internal void SpecifyDefaultValueVar(ProcessPressure defaultValueVar, bool resetIfDefault = true)
        {
            _defaultValueVar = defaultValueVar;
            _processPressureDifference.SpecifyDefaultValueVar(defaultValueVar._processPressureDifference, true);
            if (resetIfDefault && SpecifierType == SpecifierType.Default)
                Reset(null);
        }
    }
}
