using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Base class for those quantitative spec variables that are in the psv domain.  Most of
    /// these variables correspond to some concept in API 520, and, as such, they can be specified
    /// in any suitable units of measure.  Under the hood, we convert all submissions to the
    /// specified variable to a numeric value based on the innate units for that particular variable.
    /// </summary>
    /// <typeparam name="T">a quantity type derived from FloatingQuantity</typeparam>
    /// <typeparam name="TU">the unit of measure type relevant for this variable</typeparam>
    public abstract class AbstractProcessQuantity<T, TU> : ProcessStoredDouble<T>, IProcessVar<IQuantity>
        where T : FloatingQuantity<T, TU>, IQuantity
        where TU : UnitOfMeasure, IUnitOfMeasure
    {
        #region Ctor

        /// <summary>
        /// Protected so that concrete subclasses must pass this value to supercall, thus guaranteeing
        /// the invariant that every instance has a unit type,
        /// </summary>
        protected AbstractProcessQuantity(IBaseModel model, AcsSeProcessQuantity dataModel, IUnitType unitType, Guid fieldIdent, IProcessVar<T> defaultValueVar)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        {
            // Assigning through the property setter also stamps the data model's physical type, so
            // a subclass's EnumValue must already answer during base construction.
            UnitType = unitType;
        }
        #endregion

        /// <summary>
        /// This is the same as Value, but simply a more specific reference to meet the interface of
        /// IProcessVar&lt;IQuantity&gt;
        /// </summary>
        IQuantity IProcessVar<IQuantity>.Value
        {
            get { return this.Value; }
        }

        protected AcsSeProcessQuantity QDataModel
        {
            get { return (AcsSeProcessQuantity)DataModel; }
        }

        private IUnitType _unitType;

        public IUnitType UnitType
        {
            get { return _unitType; }
            protected set
            {
                _unitType = value;
                // Every unit type assignment rewrites the stored physical type, keeping the
                // persisted record in step with the unit type the variable checks against.
                QDataModel.PhysicalType = EnumValue;
            }
        }

        /// <summary>
        /// A quantitative value type will return an enum value that names its corresponding unit type.
        /// </summary>
        protected abstract int EnumValue { get; }

        bool IProcessVar<IQuantity>.Specify(IQuantity value, IVariableSpecifier specifier)
        {
            // Incoming quantities are converted rather than cast, since a quantity in another
            // manifestation of the same unit may not be a T.
            return Specify(ToDerivedType(value), specifier);
        }

        public abstract bool Specify(double value, TU uom,  IVariableSpecifier specifier);

        /// <summary>
        /// Can't simply cast here, especially for passing from one manifestation of pressure UoM to another
        /// </summary>
        protected abstract T ToDerivedType(IQuantity value);

        #region Methods

        bool IProcessVar<IQuantity>.WouldBeValid(IQuantity value)
        {
            // A quantity of a different unit type is rejected even if its own value is valid.
            return value.UnitType == UnitType && value.IsValid;
        }

        bool IProcessVar<IQuantity>.WouldBeEmpty(IQuantity value)
        {
            // Emptiness is judged by a NaN value in the quantity's own innate unit, not this
            // variable's.
            return Double.IsNaN(value.ValueIn(value.UnitType.InnateUnit));
        }


        public override bool WouldBeValid(T value)
        {
            // A default T is rejected here before its unit type is read.
            return value != default(T) && value.UnitType == UnitType && value.IsValid;
        }

        public virtual double ValueIn(TU uom)
        {
            return Value.ValueIn(uom);
        }

        protected override double? ConvertToUnderlying(T value)
        {
            // The stored number is always in the innate unit of this variable's unit type,
            // whatever unit was submitted.
            double theValue = value.ValueIn(UnitType.InnateUnit);
            // A NaN value is stored as null, so an empty quantity persists as no value.
            return double.IsNaN(theValue) ? (double?)null : theValue;
        }

        protected override bool ValueWillChange(T newValue)
        {
            // This is the quantity type's own inequality.
            return Value != newValue;
        }

        #endregion
    }

}
