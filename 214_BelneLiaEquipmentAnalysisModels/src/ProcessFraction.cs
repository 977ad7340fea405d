using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Represents a process variable of type Fraction.
    /// </summary>
    public class ProcessFraction: AbstractProcessQuantity<Fraction, ScalarUnit>
    {
        /// <summary>
        /// Gets the fraction value in NUMBER format. If the value is not valid, NaN will be returned.
        /// </summary>
        public double Number
        {
            // Reads through Value, so an invalid fraction yields NaN rather than throwing.
            get { return Value.Number; }
        }

        /// <summary>
        /// Gets the fraction value in PERCENT format. If the value is not valid, NaN will be returned.
        /// </summary>
        public double Percent
        {
            get { return Value.Percent; }
        }

        /// <summary>
        /// Constructs a ProcessFraction.
        /// </summary>
        /// <param name="model">An IBaseModel reference.</param>
        /// <param name="dataModel">An AcsSeProcessVar reference, pointing to an object in the model.</param>
        /// <param name="fieldIdent">The field ID of this property.</param>
        /// <param name="defaultValueVar">This is a default value that the Validate property may assume
        /// whenever a user tries to specify it with a <see cref="Quantity"/> not of type Quantity. If this parameter is null, 
        /// an attempt to specify it from a nonQuantity will FAIL unless AllowEmpty is set to true.</param>
        public ProcessFraction(IBaseModel model, AcsSeProcessQuantity dataModel, Guid fieldIdent, ProcessFraction defaultValueVar = null)
            : base(model, dataModel, UnitTypes.Scalar, fieldIdent, defaultValueVar)
        { }

        /// <summary>
        /// Identifies this variable as a Fraction to the base quantity logic.
        /// </summary>
        protected override int EnumValue
        {
            get { return (int)ActualVariable.Fraction; }
        }

        /// <summary>
        /// A default-constructed Fraction represents "no value" for this type.
        /// </summary>
        protected override Fraction EmptyValue
        {
            get { return new Fraction(); }
        }

        /// <summary>
        /// Wraps the raw number and unit in a Fraction so validation and notification run through
        /// the common Specify path.
        /// </summary>
        public override bool Specify(double value, ScalarUnit uom, IVariableSpecifier specifier)
        {
            return Specify(new Fraction(value, uom), specifier);
        }

        /// <summary>
        /// Rebuilds a Fraction from any quantity, so values copied from other quantity variables
        /// end up with this type.
        /// </summary>
        protected override Fraction ToDerivedType(IQuantity value)
        {
            return new Fraction(value);
        }


        /// <summary>
        /// Stored numbers are always in the scalar innate unit. A null stored value becomes NaN, so
        /// an unset fraction reads as NaN rather than 0.
        /// </summary>
        protected override Fraction ConvertFromUnderlying(double? value)
        {
            return new Fraction((value ?? double.NaN), UnitTypes.Scalar.InnateUnit);
        }
    }
}
