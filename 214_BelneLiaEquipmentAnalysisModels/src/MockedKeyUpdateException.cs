using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using System;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Thrown when an update of a key fails because the new key is not unique
    /// Exception is thrown when ModelSuite is mocked.
    /// </summary>
    public class MockedKeyUpdateException : ArgumentException
    {
        public readonly object OldKey;
        public readonly IReferenceable Value;

        /// <summary>
        /// The parameter name passed to ArgumentException is "value", the re-keyed object.
        /// </summary>
        public MockedKeyUpdateException(object oldKey, IReferenceable value, Exception innerException = null)
            : base("Cannot re-key a value because new key is not unique", nameof(value), innerException)
        {
            this.OldKey = oldKey;
            this.Value = value;
        }
    }
}
