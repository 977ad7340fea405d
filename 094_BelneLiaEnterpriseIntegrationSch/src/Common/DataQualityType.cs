/*
 * Four-value XML enum for data quality, serialized under its member names. Good is first, so an
 * unset field reads as Good.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public enum DataQualityType
    {
        [XmlEnum(Name="Good")]
        Good,
        [XmlEnum(Name="Suspect")]
        Suspect,
        [XmlEnum(Name="Missing")]
        Missing,
        [XmlEnum(Name="Error")]
        Error
    }
}
