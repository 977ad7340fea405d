/*
 * Two-value XML enum, Air or Vacuum, serialized under its member names; an unset field holds Air.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public enum AirVacuumIndicatorType
    {
        [XmlEnum(Name="Air")]
        Air,
        [XmlEnum(Name="Vacuum")]
        Vacuum
    }
}
