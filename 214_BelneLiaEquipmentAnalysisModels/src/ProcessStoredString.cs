using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Represents a process variable with an underlying AspenCaseStorage/AspenDataShare string type.
    /// </summary>
    /// <typeparam name="T">The "apparent" type of the variable T.</typeparam>
    public abstract class ProcessStoredString<T> : ProcessVar<T, string>
    {
        /// <summary>
        /// Constructs a ProcessStoredString.
        /// </summary>
        /// <param name="model">An IBaseModel reference.</param>
        /// <param name="dataModel">An AcsSeProcessVar reference, pointing to a String object in the model.</param>
        /// <param name="fieldIdent">The field Id of this variable.</param>
        /// <param name="defaultValueVar">This is a default value that the Validate property may assume
        /// whenever a user tries to specify it with a null value. If this parameter is equal to the object itself, 
        /// an attempt to specify it with a null will FAIL unless AllowEmpty is set to true.</param>
        protected ProcessStoredString(IBaseModel model, AcsSeProcessString dataModel, Guid fieldIdent, IProcessVar<T> defaultValueVar)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        { }

        /// <summary>
        /// The cast throws if the data model is not a string storage object. The constructor's
        /// parameter type ensures it always is.
        /// </summary>
        protected AcsSeProcessString SDataModel
        {
            get { return (AcsSeProcessString)DataModel; }
        }

        /// <summary>
        /// Raw stored text, where null means no stored value. Derived classes parse it into T, as
        /// ProcessGuid does.
        /// </summary>
        protected override string StoredValue
        {
            get { return SDataModel.VarValue; }
            set { SDataModel.VarValue = value; }
        }
    }
}
