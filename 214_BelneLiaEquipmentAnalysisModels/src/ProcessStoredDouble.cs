using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Represents a process variable with an underlying AspenCaseStorage double type.
    /// <typeparam name="T">The "apparent" type of the variable.</typeparam>
    /// </summary>
    public abstract class ProcessStoredDouble<T> : ProcessVar<T, double?>
    {
        /// <summary>
        /// Constructs a ProcessStoredDouble.
        /// </summary>
        /// <param name="model">An IBaseModel reference.</param>
        /// <param name="dataModel">An AcsSeProcessVar reference, pointing to a Double object in the model.</param>
        /// <param name="fieldIdent">The field Id of this variable.</param>
        /// <param name="defaultValueVar">This is a default value that the Validate property may assume
        /// whenever a user tries to specify it with a null value. If this parameter is equal to the object itself, 
        /// an attempt to specify it with a null will FAIL unless AllowEmpty is set to true.</param>
        protected ProcessStoredDouble(IBaseModel model, AcsSeProcessDouble dataModel, Guid fieldIdent, IProcessVar<T> defaultValueVar)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        { }

        /// <summary>
        /// The cast throws if the data model is not a double storage object. The constructor's
        /// parameter type ensures it always is.
        /// </summary>
        protected AcsSeProcessDouble DDataModel
        {
            get { return (AcsSeProcessDouble)DataModel; }
        }

        /// <summary>
        /// Raw nullable storage in the innate unit, where null means no stored value. Derived
        /// quantities map null to NaN.
        /// </summary>
        protected override double? StoredValue
        {
            get { return DDataModel.VarValue; }
            set { DDataModel.VarValue = value; }
        }
    }
}
