/*
 * Declares the enumerations shared by the data contracts and the service operations. Each one
 * carries a DataContract attribute and marks every member with EnumMember, so the serializer
 * writes members by name. Renaming a member, or a contract's Name, therefore changes the wire
 * format, while the numeric values only matter to code that casts or stores them.
 */
using System.Runtime.Serialization;

#pragma warning disable S2365 // Properties should not make collection or array copies

namespace BelneLia.InfoPlus21.Access.Contracts
{
    /// <summary>
    /// The Name drops the Enum suffix from the contract name. Members are numbered from 0, so None
    /// is what a new FieldDefinition holds.
    /// </summary>
    [DataContract(Name = "FieldReferenceType")]
    public enum FieldReferenceTypeEnum
    {
        [EnumMember]
        None,

        [EnumMember]
        Record,

        [EnumMember]
        DiskHistoryCount,

        [EnumMember]
        ScratchPad,

        [EnumMember]
        RepeatAreaCounter,

        [EnumMember]
        SelectorKey
    }

    /// <summary>
    /// Numbering starts at 1, so 0, the value of an unset HistoryQuery.RequestType, is no member.
    /// </summary>
    [DataContract(Name = "HistoryRequestType")]
    public enum HistoryRequestTypeEnum
    {
        [EnumMember]
        TimeWeighted = 1,

        [EnumMember]
        TimeWeighted2 = 2,

        [EnumMember]
        BestFit = 3,

        /// <summary>
        /// Grab the raw history with no interpolation.
        /// </summary>
        [EnumMember]
        Actuals = 4,

        [EnumMember]
        ActualsAndCurrent = 5,

        [EnumMember]
        TimeWeightExtended = 6,

        [EnumMember]
        TimeWeightExtended2 = 7
    }

    [DataContract]
    public enum IP21LevelStatusCodes
    {
        [EnumMember]
        Initial = 0,

        [EnumMember]
        Good = -1,

        [EnumMember]
        NoStatus = -2,

        [EnumMember]
        Suspect = -3,

        [EnumMember]
        ClampedHi = -4,

        [EnumMember]
        ClampedLo = -5,

        [EnumMember]
        Bad = -6,

        [EnumMember]
        NoField = -32768
    }

    /// <summary>
    /// Uses a different scale from IP21LevelStatusCodes: -1 is NoQualityStatus here but Good there,
    /// so values can't be cast from one enum to the other.
    /// </summary>
    [DataContract]
    public enum IP21QualityLevelCodes
    {
        [EnumMember]
        NoQualityStatus = -1,

        [EnumMember]
        Good = 0,

        [EnumMember]
        Suspect = 1,

        [EnumMember]
        Bad = 2
    }

    /// <summary>
    /// The Both members are sums of their pairs: Both 3 = 1 + 2, GoodBoth 24 = 8 + 16 and
    /// SuspectBoth 96 = 32 + 64. With no Flags attribute, only the listed values are members, so a
    /// combination such as Before plus GoodBefore, 9, is not one.
    /// </summary>
    [DataContract(Name = "OutsidersRequestType")]
    public enum OutsidersRequestTypeEnum
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Before = 1,

        [EnumMember]
        After = 2,

        [EnumMember]
        Both = 3,

        [EnumMember]
        Interpolate = 4,

        [EnumMember]
        GoodBefore = 8,

        [EnumMember]
        GoodAfter = 16,

        [EnumMember]
        GoodBoth = 24,

        [EnumMember]
        SuspectBefore = 32,

        [EnumMember]
        SuspectAfter = 64,

        [EnumMember]
        SuspectBoth = 96
    }

    [DataContract(Name = "ReferenceSourceType")]
    public enum ReferenceSourceTypeEnum
    {
        [EnumMember]
        AspenCalc,

        [EnumMember]
        IP21Tag,

        [EnumMember]
        SQLplusQuery
    }

    [DataContract(Name = "TagType")]
    public enum TagTypeEnum
    {
        [EnumMember]
        Unknown,

        [EnumMember]
        DefinitionRecord,

        [EnumMember]
        FieldDefinition,

        [EnumMember]
        FolderRecord,

        [EnumMember]
        SelectorRecord,

        [EnumMember]
        Tag
    }
}
