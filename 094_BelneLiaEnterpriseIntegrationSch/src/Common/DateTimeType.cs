namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// A date and time with its qualifier and the sender's time zone, written as the element text.
    /// </summary>
    [Serializable, XmlType(TypeName="DateTimeType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class DateTimeType
    {
        [XmlAttribute(AttributeName="DateTimeQualifier")]
        public DateTimeQualifierType DateTimeQualifier { get; set; }

        [XmlAttribute(AttributeName="UTCOffset")]
        public string UTCOffset { get; set; }

        [XmlAttribute(AttributeName="TimeZone")]
        public string TimeZone { get; set; }

        [XmlAttribute(AttributeName="DaylightSavingsFlag")]
        public bool DaylightSavingsFlag { get; set; }

        [XmlText(DataType="dateTime")]
        public DateTime Value { get; set; }
    }
}
