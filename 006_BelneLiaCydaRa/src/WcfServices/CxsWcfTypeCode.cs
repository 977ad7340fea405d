/*
 * Declares a WCF data-contract enum of six kinds of value, and each member is marked EnumMember.
 */
namespace BelneLia.CydaRa.WcfServices
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The CXS WCF type code.
    /// </summary>
    [DataContractAttribute]
    public enum CxsWcfTypeCode
    {
        /// <summary>
        /// Null is first, so it has value 0, the default of any unset field of this type.
        /// </summary>
        [EnumMember]
        Null,

        [EnumMember]
        String,

        [EnumMember]
        Integer,

        [EnumMember]
        Double,

        [EnumMember]
        Boolean,

        [EnumMember]
        Object
    }
}
