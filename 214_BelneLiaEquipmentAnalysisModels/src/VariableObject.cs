/*
 * Defines typed process quantities over a shared abstract base, each binding one quantity type to
 * its unit type. Each class supplies what the base needs: an empty value, a number-plus-unit
 * Specify overload, conversion from a generic quantity and conversion from the stored raw number.
 * All eight classes have the same shape, so they differ only in quantity type, unit type and
 * EnumValue. A stored null always comes back as NaN, not zero.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A dimensionless value; ProcessRatio below uses the same Scalar unit type and EnumValue but
    /// produces Ratio objects.
    /// </summary>
    public class ProcessScalar : AbstractProcessQuantity<Scalar, ScalarUnit>
    {
        /// <summary>
        /// Forwards everything to the base and fixes the unit type to Scalar; defaultValueVar may
        /// be left null.
        /// </summary>
        public ProcessScalar(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessScalar defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Scalar, fieldIdent, defaultValueVar)
        {
        }

        protected override int EnumValue => 0;

        protected override Scalar EmptyValue => new Scalar();

        /// <summary>
        /// Builds a Scalar from the number and unit, then hands it to the base's quantity overload,
        /// so both Specify paths end in the same handling.
        /// </summary>
        public override bool Specify(double value, ScalarUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Scalar(value, uom), specifier);
        }

        /// <summary>
        /// Rewraps any IQuantity as a Scalar through its constructor.
        /// </summary>
        protected override Scalar ToDerivedType(IQuantity value)
        {
            return new Scalar(value);
        }

        protected override Scalar ConvertFromUnderlying(double? value)
        {
            // A null stored value becomes NaN, and the raw number is taken as being in the unit
            // type's innate unit.
            return new Scalar(value ?? Double.NaN, UnitTypes.Scalar.InnateUnit);
        }
    }

	public class ProcessRatio : AbstractProcessQuantity<Ratio, ScalarUnit>
	{
		/// <summary>
		/// Shares the Scalar unit type and EnumValue with ProcessScalar; only the produced quantity
		/// type differs.
		/// </summary>
		public ProcessRatio(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessRatio defaultValueVar = null)
			: base(model, dataModel, UnitTypes.Scalar, fieldIdent, defaultValueVar)
		{
		}

		protected override int EnumValue => 0;

		protected override Ratio EmptyValue => new Ratio();

		public override bool Specify(double value, ScalarUnit uom, IVariableSpecifier specifier)
		{
			return Specify(new Ratio(value, uom), specifier);
		}

		protected override Ratio ToDerivedType(IQuantity value)
		{
			return new Ratio(value);
		}

		protected override Ratio ConvertFromUnderlying(double? value)
		{
			// As with ProcessScalar, a null stored value becomes NaN in the innate scalar unit.
			return new Ratio(value ?? Double.NaN, UnitTypes.Scalar.InnateUnit);
		}
	}

    /// <summary>
    /// Binds Current to the ElectricCurrent unit type.
    /// </summary>
    public class ProcessCurrent : AbstractProcessQuantity<Current, ElectricCurrentUnit>
    {
        public ProcessCurrent(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessCurrent defaultValueVar = null)
            : base(model, dataModel, UnitTypes.ElectricCurrent, fieldIdent, defaultValueVar)
        {
        }

        protected override int EnumValue => 114;

        protected override Current EmptyValue => new Current();

        public override bool Specify(double value, ElectricCurrentUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Current(value, uom), specifier);
        }

        protected override Current ToDerivedType(IQuantity value)
        {
            return new Current(value);
        }

        protected override Current ConvertFromUnderlying(double? value)
        {
            // A null stored value becomes NaN, read in the innate electric current unit.
            return new Current(value ?? Double.NaN, UnitTypes.ElectricCurrent.InnateUnit);
        }
    }

    /// <summary>
    /// Binds Mass to the Mass unit type.
    /// </summary>
    public class ProcessMass : AbstractProcessQuantity<Mass, MassUnit>
    {
        public ProcessMass(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessMass defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Mass, fieldIdent, defaultValueVar)
        {
        }

        protected override int EnumValue => 18;

        protected override Mass EmptyValue => new Mass();

        public override bool Specify(double value, MassUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Mass(value, uom), specifier);
        }

        protected override Mass ToDerivedType(IQuantity value)
        {
            return new Mass(value);
        }

        protected override Mass ConvertFromUnderlying(double? value)
        {
            // A null stored value becomes NaN, read in the innate mass unit.
            return new Mass(value ?? Double.NaN, UnitTypes.Mass.InnateUnit);
        }
    }

    /// <summary>
    /// Binds NumberOfMoles to the AmountOfSubstance unit type.
    /// </summary>
    public class ProcessNumberOfMoles : AbstractProcessQuantity<NumberOfMoles, AmountOfSubstanceUnit>
    {

        public ProcessNumberOfMoles(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessNumberOfMoles defaultValueVar = null)
            : base(model, dataModel, UnitTypes.AmountOfSubstance, fieldIdent, defaultValueVar)
        {
        }

        protected override int EnumValue => 51;

        protected override NumberOfMoles EmptyValue => new NumberOfMoles();

        public override bool Specify(double value, AmountOfSubstanceUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new NumberOfMoles(value, uom), specifier);
        }

        protected override NumberOfMoles ToDerivedType(IQuantity value)
        {
            return new NumberOfMoles(value);
        }

        protected override NumberOfMoles ConvertFromUnderlying(double? value)
        {
            // A null stored value becomes NaN, read in the innate amount-of-substance unit.
            return new NumberOfMoles(value ?? Double.NaN, UnitTypes.AmountOfSubstance.InnateUnit);
        }
    }

    /// <summary>
    /// Distance and Displacement below both use the Length unit type and the same EnumValue; only
    /// the produced type tells them apart.
    /// </summary>
    public class ProcessDistance : AbstractProcessQuantity<Distance, LengthUnit>
    {
        public ProcessDistance(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessDistance defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Length, fieldIdent, defaultValueVar)
        {
        }

        protected override int EnumValue => 17;

        protected override Distance EmptyValue => new Distance();

        public override bool Specify(double value, LengthUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Distance(value, uom), specifier);
        }

        protected override Distance ToDerivedType(IQuantity value)
        {
            return new Distance(value);
        }

        protected override Distance ConvertFromUnderlying(double? value)
        {
            // A null stored value becomes NaN, read in the innate length unit.
            return new Distance(value ?? Double.NaN, UnitTypes.Length.InnateUnit);
        }
    }

    /// <summary>
    /// The same code as ProcessDistance but producing Displacement values.
    /// </summary>
    public class ProcessDisplacement : AbstractProcessQuantity<Displacement, LengthUnit>
    {
        public ProcessDisplacement(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessDisplacement defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Length, fieldIdent, defaultValueVar)
        {
        }

        protected override int EnumValue => 17;

        protected override Displacement EmptyValue => new Displacement();

        public override bool Specify(double value, LengthUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Displacement(value, uom), specifier);
        }

        protected override Displacement ToDerivedType(IQuantity value)
        {
            return new Displacement(value);
        }

        protected override Displacement ConvertFromUnderlying(double? value)
        {
            // A null stored value becomes NaN in the innate length unit, as for ProcessDistance.
            return new Displacement(value ?? Double.NaN, UnitTypes.Length.InnateUnit);
        }
    }

	/// <summary>
	/// Binds Angle to the Angle unit type.
	/// </summary>
	public class ProcessAngle : AbstractProcessQuantity<Angle, AngleUnit>
	{
		public ProcessAngle(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessAngle defaultValueVar = null)
			: base(model, dataModel, UnitTypes.Angle, fieldIdent, defaultValueVar)
		{
		}

		protected override int EnumValue => 32;

		protected override Angle EmptyValue => new Angle();

		public override bool Specify(double value, AngleUnit uom, IVariableSpecifier specifier)
		{
			return Specify(new Angle(value, uom), specifier);
		}

		protected override Angle ToDerivedType(IQuantity value)
		{
			return new Angle(value);
		}

		protected override Angle ConvertFromUnderlying(double? value)
		{
			// A null stored value becomes NaN, read in the innate angle unit.
			return new Angle(value ?? Double.NaN, UnitTypes.Angle.InnateUnit);
		}
	}
}
