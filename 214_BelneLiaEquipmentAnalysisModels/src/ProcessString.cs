using System;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A <see cref="ProcessStoredHandleSimple{TValue,THandle,TUniRecord}"/> supporting Strings, including nulls and empty strings.
    /// </summary>
    public class ProcessString : ProcessStoredString<string>
    {
        #region Constructor
        /// <summary>
        /// Constructor to initialize a stored handle with a <see cref="IBaseModel"/>, a <see cref="IAcsDataModel{THandle}"/> and a process variable <see cref="Guid"/>
        /// </summary>
        /// <param name="model">Containing <see cref="IBaseModel"/></param>
        /// <param name="dataModel">The data module to wrap</param>
        /// <param name="fieldIdent">The unique identifier for the process variable</param>
        /// <param name="defaultValueVar">Initial or reset value of this process variable</param>
        public ProcessString(IBaseModel model, 
                             AcsSeProcessString dataModel, 
                             Guid fieldIdent,
                             ProcessString defaultValueVar = null)
            : base(model, dataModel, fieldIdent, defaultValueVar)
        {
        }
        #endregion
        #region Overridden Methods

        /// <summary>
        /// Returns true if <paramref name="value"/> is not null.
        /// </summary>
        /// <param name="value"></param>
        public override bool WouldBeValid(string value)
        {
            // The empty string counts as valid; only null is rejected.
            return value != null;
        }

        /// <summary>
        /// Set the value using <see cref="IProcessVariable"/>  
        /// </summary>
        /// <param name="processVariable">Another supported <see cref="Type"/></param>
        /// <returns>True if the <see cref="IProcessVariable"/> type successfully converts to <see cref="String"/></returns>
        public override bool TrySpecifyFrom(IProcessVariable processVariable)
        {
            var val = processVariable.GetValue() as string;
            // Non-string and null sources are refused, even when the source is empty.
            if (val == null) return false;
            
            Specify(val, processVariable);
            return true;
        }

        /// <inheritdoc cref="ProcessStoredHandleSimple{TValue,THandle,TUniRecord}.ConvertFromUnderlying"/>
        protected override string ConvertFromUnderlying(string value)
        {
            if (value == null)
            {
                // Null read from storage appears as the empty string, matching EmptyValue.
                value = String.Empty;
            }
            return value;
        }

        /// <inheritdoc cref="ProcessStoredHandleSimple{TValue,THandle,TUniRecord}.ConvertToUnderlying"/>
        protected override string ConvertToUnderlying(string value)
        {
            // Null is passed through unchanged.
            if (value == null) return value;

            // For acs, this is the supported way to set supported string characters
            if (value.Any(c => _IsDisallowedChar(c)))
            {
                return new string(value.Where(c => !_IsDisallowedChar(c)).ToArray());
            }

            return value;
        }

        private static bool _IsDisallowedChar(char c)
        {
            // Only control characters that are not whitespace are removed, so tab, CR and LF
            // survive.
            if (!char.IsControl(c))
            {
                return false;
            }

            if (char.IsWhiteSpace(c))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        protected override string EmptyValue => string.Empty;
        #endregion
    }
}
