using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Represents process variable stored in AspenCaseStorage/AspenDataShare of type bool?
    /// </summary>
    /// <typeparam name="T">The "apparent" type of the variable T.</typeparam>
    public abstract class ProcessStoredBool<T> : ProcessVar<T, bool?>
    {
        /// <summary>
        /// Constructs a ProcessStoredBool.
        /// </summary>
        /// <param name="model">An IBaseModel reference.</param>
        /// <param name="dataModel">An AcsSeProcessVar reference, pointing to a Bool object in the model.</param>
        /// <param name="fieldIdent">The field Id of this variable.</param>
        /// <param name="defaultValueVar">This is a default value that the Validate property may assume
        /// whenever a user tries to specify it with a null value. If this parameter is equal to the object itself, 
        /// an attempt to specify it with a null will FAIL unless AllowEmpty is set to true.</param>
        protected ProcessStoredBool(IBaseModel model, AcsSeProcessBool dataModel, Guid fieldIdent, IProcessVar<T> defaultValueVar)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        {}

        /// <summary>
        /// The cast throws if the data model is not a bool storage object. The constructor's
        /// parameter type ensures it always is.
        /// </summary>
        protected AcsSeProcessBool BDataModel
        {
            get { return (AcsSeProcessBool)DataModel; }
        }

        /// <summary>
        /// Raw nullable storage, where null means no stored value. Conversion to the apparent type
        /// T happens in the derived class.
        /// </summary>
        protected override bool? StoredValue
        {
            get { return BDataModel.VarValue; }
            set { BDataModel.VarValue = value; }
        }
    }
}
