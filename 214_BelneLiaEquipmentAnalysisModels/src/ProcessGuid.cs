using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Represents a process variable of type Guid.
    /// </summary>
    public class ProcessGuid : ProcessStoredString<Guid>
    {
        /// <summary>
        /// Constructs a ProcessGuid.
        /// </summary>
        /// <param name="model">An IBaseModel reference.</param>
        /// <param name="dataModel">An AcsSeProcessVar reference, pointing to an AcsSeProcessString in the model.</param>
        /// <param name="fieldIdent">The field ID of this property.</param>
        public ProcessGuid(IBaseModel model, AcsSeProcessString dataModel, Guid fieldIdent)
            : base(model, dataModel, fieldIdent, null)
        { }

        /// <summary>
        /// Only the hyphenated "D" layout parses (32 hex digits in 8-4-4-4-12 groups). A null,
        /// braced or malformed string yields Guid.Empty.
        /// </summary>
        protected override Guid ConvertFromUnderlying(string value)
        {
            Guid gValue;
            
            return Guid.TryParseExact(value, "D", out gValue) ? gValue : default(Guid);
        }

        /// <summary>
        /// Writes the same "D" layout that ConvertFromUnderlying requires, so values round-trip.
        /// </summary>
        protected override string ConvertToUnderlying(Guid value)
        {
            return value.ToString("D");
        }
    }
}
