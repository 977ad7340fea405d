using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Represents process variable stored in AspenCaseStorage/AspenDataShare of type int?
    /// </summary>
    /// <typeparam name="T">The "apparent" type of the variable T.</typeparam>
    public abstract class ProcessStoredInt<T> : ProcessVar<T, int?>
    {
        /// <summary>
        /// Constructs a ProcessStoredInt.
        /// </summary>
        /// <param name="model">An IBaseModel reference.</param>
        /// <param name="dataModel">An AcsSeProcessVar reference, pointing to an Int object in the model.</param>
        /// <param name="fieldIdent">The field Id of this variable.</param>
        /// <param name="defaultValueVar">This is a default value that the Validate property may assume
        /// whenever a user tries to specify it with a null value. If this parameter is equal to the object itself, 
        /// an attempt to specify it with a null will FAIL unless AllowEmpty is set to true.</param>
        protected ProcessStoredInt(IBaseModel model, AcsSeProcessInt dataModel, Guid fieldIdent, IProcessVar<T> defaultValueVar = null)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        { }

        /// <summary>
        /// The cast throws if the data model is not an int storage object. The constructor's
        /// parameter type ensures it always is.
        /// </summary>
        protected AcsSeProcessInt IDataModel
        {
            get { return (AcsSeProcessInt) DataModel; }
        }

        /// <summary>
        /// Raw nullable storage, where null means no stored value. ProcessInt treats null as
        /// invalid.
        /// </summary>
        protected override int? StoredValue
        {
            get { return IDataModel.VarValue; }
            set { IDataModel.VarValue = value; }
        }
    }
}
