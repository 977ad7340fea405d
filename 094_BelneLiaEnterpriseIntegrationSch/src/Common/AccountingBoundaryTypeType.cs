/*
 * Enum with three XML values, Event, Daily and Body, each written as its member name; an unset
 * field defaults to Event.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public enum AccountingBoundaryTypeType
    {
        [XmlEnum(Name="Event")]
        Event,
        [XmlEnum(Name="Daily")]
        Daily,
        [XmlEnum(Name="Body")]
        Body
    }
}
