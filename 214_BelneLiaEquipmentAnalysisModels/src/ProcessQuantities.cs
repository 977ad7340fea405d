using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="PressureDifference"/>, stored in the pressure innate unit.
    /// </summary>
    public class ProcessPressureDifference : AbstractProcessQuantity<PressureDifference, PressureUnit>
    {
        public ProcessPressureDifference(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessPressureDifference defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Pressure, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.PressureDifference;

        protected override PressureDifference EmptyValue => new PressureDifference();

        public override bool Specify(double value, PressureUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new PressureDifference(value, uom), specifier);
        }

        protected override PressureDifference ConvertFromUnderlying(double? value)
        {
            return new PressureDifference(value ?? double.NaN, UnitTypes.Pressure.InnateUnit);
        }

        protected override PressureDifference ToDerivedType(IQuantity value)
        {
            return new PressureDifference(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="MassFlow"/>, stored in the massflow innate unit.
    /// </summary>
    public class ProcessMassFlow : AbstractProcessQuantity<MassFlow, MassFlowUnit>
    {
        public ProcessMassFlow(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessMassFlow defaultValueVar = null)
            : base(model, dataModel, UnitTypes.MassFlow, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.MassFlow;

        protected override MassFlow EmptyValue => new MassFlow();

        public override bool Specify(double value, MassFlowUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new MassFlow(value, uom), specifier);
        }

        protected override MassFlow ConvertFromUnderlying(double? value)
        {
            return new MassFlow(value ?? double.NaN, UnitTypes.MassFlow.InnateUnit);
        }

        protected override MassFlow ToDerivedType(IQuantity value)
        {
            return new MassFlow(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="Area"/>, stored in the area innate unit.
    /// </summary>
    public class ProcessArea : AbstractProcessQuantity<Area, AreaUnit>
    {
        public ProcessArea(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessArea defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Area, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.Area;

        protected override Area EmptyValue => new Area();

        public override bool Specify(double value, AreaUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Area(value, uom), specifier);
        }

        protected override Area ConvertFromUnderlying(double? value)
        {
            return new Area(value ?? double.NaN, UnitTypes.Area.InnateUnit);
        }

        protected override Area ToDerivedType(IQuantity value)
        {
            return new Area(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="MolarMass"/>, stored in the molarmass innate unit.
    /// </summary>
    public class ProcessMolarMass : AbstractProcessQuantity<MolarMass, MolarMassUnit>
    {
        public ProcessMolarMass(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessMolarMass defaultValueVar = null)
            : base(model, dataModel, UnitTypes.MolarMass, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.MolarMass;

        protected override MolarMass EmptyValue => new MolarMass();

        public override bool Specify(double value, MolarMassUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new MolarMass(value, uom), specifier);
        }

        protected override MolarMass ConvertFromUnderlying(double? value)
        {
            return new MolarMass(value ?? double.NaN, UnitTypes.MolarMass.InnateUnit);
        }

        protected override MolarMass ToDerivedType(IQuantity value)
        {
            return new MolarMass(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="DynamicViscosity"/>, stored in the dynamicviscosity innate unit.
    /// </summary>
    public class ProcessDynamicViscosity : AbstractProcessQuantity<DynamicViscosity, DynamicViscosityUnit>
    {
        public ProcessDynamicViscosity(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessDynamicViscosity defaultValueVar = null)
            : base(model, dataModel, UnitTypes.DynamicViscosity, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.DynamicViscosity;

        protected override DynamicViscosity EmptyValue => new DynamicViscosity();

        public override bool Specify(double value, DynamicViscosityUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new DynamicViscosity(value, uom), specifier);
        }

        protected override DynamicViscosity ConvertFromUnderlying(double? value)
        {
            return new DynamicViscosity(value ?? double.NaN, UnitTypes.DynamicViscosity.InnateUnit);
        }

        protected override DynamicViscosity ToDerivedType(IQuantity value)
        {
            return new DynamicViscosity(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="VolumeFlow"/>, stored in the volumeflow innate unit.
    /// </summary>
    public class ProcessVolumeFlow : AbstractProcessQuantity<VolumeFlow, VolumeFlowUnit>
    {
        public ProcessVolumeFlow(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessVolumeFlow defaultValueVar = null)
            : base(model, dataModel, UnitTypes.VolumeFlow, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.VolumeFlow;

        protected override VolumeFlow EmptyValue => new VolumeFlow();

        public override bool Specify(double value, VolumeFlowUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new VolumeFlow(value, uom), specifier);
        }

        protected override VolumeFlow ConvertFromUnderlying(double? value)
        {
            return new VolumeFlow(value ?? double.NaN, UnitTypes.VolumeFlow.InnateUnit);
        }

        protected override VolumeFlow ToDerivedType(IQuantity value)
        {
            return new VolumeFlow(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="TemperatureDifference"/>, stored in the temperature innate unit.
    /// </summary>
    public class ProcessTemperatureDifference : AbstractProcessQuantity<TemperatureDifference, TemperatureUnit>
    {
        public ProcessTemperatureDifference(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessTemperatureDifference defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Temperature, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.TemperatureDifference;

        protected override TemperatureDifference EmptyValue => new TemperatureDifference();

        public override bool Specify(double value, TemperatureUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new TemperatureDifference(value, uom), specifier);
        }

        protected override TemperatureDifference ConvertFromUnderlying(double? value)
        {
            return new TemperatureDifference(value ?? double.NaN, UnitTypes.Temperature.InnateUnit);
        }

        protected override TemperatureDifference ToDerivedType(IQuantity value)
        {
            return new TemperatureDifference(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="Volume"/>, stored in the volume innate unit.
    /// </summary>
    public class ProcessVolume : AbstractProcessQuantity<Volume, VolumeUnit>
    {
        public ProcessVolume(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessVolume defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Volume, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.Volume;

        protected override Volume EmptyValue => new Volume();

        public override bool Specify(double value, VolumeUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Volume(value, uom), specifier);
        }

        protected override Volume ConvertFromUnderlying(double? value)
        {
            return new Volume(value ?? double.NaN, UnitTypes.Volume.InnateUnit);
        }

        protected override Volume ToDerivedType(IQuantity value)
        {
            return new Volume(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="Time"/>, stored in the time innate unit.
    /// </summary>
    public class ProcessTime : AbstractProcessQuantity<Time, TimeUnit>
    {
        public ProcessTime(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessTime defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Time, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.Time;

        protected override Time EmptyValue => new Time();

        public override bool Specify(double value, TimeUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Time(value, uom), specifier);
        }

        protected override Time ConvertFromUnderlying(double? value)
        {
            return new Time(value ?? double.NaN, UnitTypes.Time.InnateUnit);
        }

        protected override Time ToDerivedType(IQuantity value)
        {
            return new Time(value);
        }
    }

    /// <summary>
    /// Specialization for <see cref="ProcessVar{T}"/> for <see cref="Force"/>, stored in the force innate unit.
    /// </summary>
    public class ProcessForce : AbstractProcessQuantity<Force, ForceUnit>
    {
        public ProcessForce(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessForce defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Force, fieldIdent, defaultValueVar)
        { }

        protected override int EnumValue => (int)ActualVariable.Force;

        protected override Force EmptyValue => new Force();

        public override bool Specify(double value, ForceUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Force(value, uom), specifier);
        }

        protected override Force ConvertFromUnderlying(double? value)
        {
            return new Force(value ?? double.NaN, UnitTypes.Force.InnateUnit);
        }

        protected override Force ToDerivedType(IQuantity value)
        {
            return new Force(value);
        }
    }
}
