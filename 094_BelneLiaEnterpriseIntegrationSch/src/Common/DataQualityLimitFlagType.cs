/*
 * Five-value XML enum for limit status, serialized under its member names. LimitUnknown comes
 * first, so an unset field holds LimitUnknown rather than LimitOK.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public enum DataQualityLimitFlagType
    {
        [XmlEnum(Name="LimitUnknown")]
        LimitUnknown,
        [XmlEnum(Name="LimitOK")]
        LimitOK,
        [XmlEnum(Name="LimitHigh")]
        LimitHigh,
        [XmlEnum(Name="LimitLow")]
        LimitLow,
        [XmlEnum(Name="LimitConstant")]
        LimitConstant
    }
}
