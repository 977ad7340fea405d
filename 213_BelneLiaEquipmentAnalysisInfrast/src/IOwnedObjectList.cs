using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// A Generic Interface that specifies an owned list type.
    /// </summary>
    public interface IOwnedObjectList<IBaseModel> : IList<IBaseModel>
    {
        /// <summary>
        /// The owner of the list.
        /// </summary>
        IBaseModel Owner { get; }

        /// <summary>
        /// The type of record that is stored in the list.
        /// </summary>
        eRecordType MemberType { get; }
    }
}
