using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A <see cref="ProcessValue{TValue}"/> that stores its underlying value as a double.
    /// </summary>
    /// <remarks>
    /// This class should be used instead of the <see cref="ProcessStoredBaseAdv{TValue,TUValue}"/>
    /// when the intended type is a double that may contain nulls
    /// and when the data frequency is such that no special precautions to improve performance are necessary.
    /// </remarks>
    public class ProcessDouble : ProcessStoredDouble<double>
    {
        #region Constructor
        /// <summary>
        /// Constructor to initialize a stored acs type container with a <see cref="IBaseModel"/>, a <see cref="IAcsDataModel{THandle}"/> and <see cref="Guid"/>
        /// </summary>
        /// <param name="model">Containing <see cref="IBaseModel"/></param>
        /// <param name="dataModel">The data module to wrap</param>
        /// <param name="fieldIdent">The unique identifier for the process variable</param>
        /// <param name="defaultValueVar">Initial or reset value of this process variable</param>
        public ProcessDouble(IBaseModel model,
                             AcsSeProcessDouble dataModel,
                             Guid fieldIdent,
                             ProcessDouble defaultValueVar = null)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        {
        }

        #endregion
        #region Overrides
        /// <summary>
        /// Returns true if the value being assigned is valid, false if it is not.
        /// </summary>
        /// <param name="value">The value in question</param>
        public override bool WouldBeValid(double value)
        {
            // NaN is treated as the empty value and infinity cannot be stored, so both are
            // invalid.
            return !(double.IsNaN(value) || double.IsInfinity(value));
        }

        /// <summary>
        /// Sets the value based on the underlying type of <paramref name="processVariable"/>
        /// </summary>
        public override bool TrySpecifyFrom(IProcessVariable processVariable)
        {
            var val = processVariable.GetValue() as double?;
            // Unlike ProcessBool, an empty source is refused rather than copied.
            if (!val.HasValue)
            {
                return false;
            }

            Specify(val.Value, processVariable);
            return true;
        }

        /// <summary>
        /// Converts the underlying value to the external value for <see cref="Value"/>
        /// </summary>
        protected override double ConvertFromUnderlying(double? value)
        {
            {
                // Null in storage maps to NaN, the empty value.
                return value ?? double.NaN;
            }
        }

        /// <summary>
        /// Converts <see cref="Value"/> to the underlying value
        /// </summary>
        protected override double? ConvertToUnderlying(double value)
        {
            {
                // NaN is stored as null, so empty round-trips as null ↔ NaN; infinity passes
                // through unchanged.
                if (!double.IsNaN(value)) return value;
                return null;
            }
        }

        /// <summary>
        /// Returns <see cref="double.NaN"/>
        /// </summary>
        protected override double EmptyValue => double.NaN;
        #endregion
    }
}
