using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Represents an Int process variable.
    /// </summary>
    public class ProcessInt : ProcessStoredInt<int?>
    {
        /// <summary>
        /// Construct an Int Process Variable.
        /// </summary>
        /// <param name="model">An IBaseModel reference.</param>
        /// <param name="dataModel">An AcsSeProcessInt reference, pointing to an object in the model.</param>
        /// <param name="fieldIdent">The field ID of this property.</param>
        /// <param name="defaultValueVar">This is a default value that the Validate property may assume
        /// whenever a user tries to specify it with a null value. If this parameter is null, 
        /// an attempt to specify it with a null will FAIL unless AllowEmpty is set to true.
        /// </param>
        public ProcessInt(IBaseModel model, AcsSeProcessInt dataModel, Guid fieldIdent, ProcessInt defaultValueVar = null)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        { }

        /// <summary>
        /// Any non-null int counts as valid. Only a null value is rejected, so zero and negative
        /// numbers pass.
        /// </summary>
        public override bool WouldBeValid(int? value)
        {
            return value != null;
        }

        /// <summary>
        /// Specify the value of this variable from any other process variable of a compatible type.
        /// This can fail if, for example, the other variable is the wrong type, or if this variable
        /// does not allow empty specifications, but the other variable is empty.
        /// </summary>
        /// <param name="processVariable">The variable from which to specify this one.</param>
        /// <returns>True if the operation succeeded, false otherwise.</returns>
        public override bool TrySpecifyFrom(IProcessVariable processVariable)
        {
            // The "as" cast yields null both for an empty source and for a source whose value is
            // not an int, such as a double or a string.
            int? pvVal = processVariable.GetValue() as int?;

            // A null from a source that is not empty means its type is incompatible, so nothing is
            // specified and false is returned.
            if (pvVal == null && !processVariable.IsEmpty)
            {
                return false;
            }

            // An empty source reaches here with null, so this variable is specified as empty and
            // the source is recorded as the specifier.
            Specify(pvVal, processVariable);

            return true;
        }

        /// <summary>
        /// The stored and apparent types are both int?, so values pass through unchanged in both
        /// directions.
        /// </summary>
        protected override int? ConvertFromUnderlying(int? value)
        {
            return value;
        }

        protected override int? ConvertToUnderlying(int? value)
        {
            return value;
        }
    }
}
