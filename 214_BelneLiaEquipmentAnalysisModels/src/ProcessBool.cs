using System;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A <see cref="ProcessStoredHandleSimple{TValue,THandle,TUniRecord}"/> supporting booleans.
    /// </summary>
    public class ProcessBool : ProcessStoredBool<bool?>
    {
        #region Constructor
        /// <summary>
        /// Constructor to initialize a stored handle with a <see cref="IBaseModel"/>, a <see cref="IAcsDataModel{THandle}"/> and a process variable <see cref="Guid"/>
        /// </summary>
        /// <param name="model">Containing <see cref="IBaseModel"/></param>
        /// <param name="dataModel">The data module to wrap</param>
        /// <param name="fieldIdent">The unique identifier for the process variable</param>
        /// <param name="defaultValueVar">Initial or reset value of this process variable</param>
        public ProcessBool(IBaseModel model,
                             AcsSeProcessBool dataModel,
                             Guid fieldIdent,
                             ProcessBool defaultValueVar = null)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        {
        }
        #endregion

        /// <summary>
        /// Returns true if <paramref name="value"/> has a value.
        /// </summary>
        /// <param name="value"></param>
        public override bool WouldBeValid(bool? value)
        {
            // Null counts as invalid, so only true and false are accepted.
            return value.HasValue;
        }

        /// <summary>
        /// Set the value using <see cref="IProcessVariable"/>  
        /// </summary>
        /// <param name="processVariable">Another supported <see cref="Type"/></param>
        /// <returns>True if the <see cref="IProcessVariable"/> type successfully converts to <see cref="Boolean"/></returns>
        public override bool TrySpecifyFrom(IProcessVariable processVariable)
        {
            // A null value from an empty source still specifies null; a non-empty source with a
            // non-bool value is refused.
            var val = processVariable.GetValue() as bool?;
            if (!val.HasValue && !processVariable.IsEmpty)
            {
                return false;
            }

            Specify(val, processVariable);
            return true;
        }

        /// <inheritdoc cref="ProcessStoredHandleSimple{TValue,THandle,TUniRecord}.ConvertFromUnderlying"/>
        protected override bool? ConvertFromUnderlying(bool? value)
        {
            return value;
        }

        /// <inheritdoc cref="ProcessStoredHandleSimple{TValue,THandle,TUniRecord}.ConvertToUnderlying"/>
        protected override bool? ConvertToUnderlying(bool? value)
        {
            return value;
        }
    }
}
