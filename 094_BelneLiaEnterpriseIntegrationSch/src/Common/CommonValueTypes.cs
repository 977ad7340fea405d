namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// A UTC date and time, written as the element text.
    /// </summary>
    [Serializable, XmlType(TypeName="UTCDateTimeType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class UTCDateTimeType
    {
        [XmlText(DataType="dateTime")]
        public DateTime Value { get; set; }
    }

    /// <summary>
    /// A start and end date and time.
    /// </summary>
    [Serializable, XmlType(TypeName="DateTimeRangeType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class DateTimeRangeType
    {
        private UTCDateTimeType fromDateTime;
        private UTCDateTimeType toDateTime;

        [XmlElement(ElementName="StartDT", Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public UTCDateTimeType FromDateTime
        {
            get { return this.fromDateTime ?? (this.fromDateTime = new UTCDateTimeType()); }
            set { this.fromDateTime = value; }
        }

        [XmlElement(ElementName="EndDT", Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public UTCDateTimeType ToDateTime
        {
            get { return this.toDateTime ?? (this.toDateTime = new UTCDateTimeType()); }
            set { this.toDateTime = value; }
        }
    }

    /// <summary>
    /// The date and time ranges an activity item applies to.
    /// </summary>
    [Serializable, XmlType(TypeName="DateTimeWindowItemsType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class DateTimeWindowItemsType
    {
        private List<DateTimeRangeType> dateTimeWindowCollection;

        [XmlElement(Type=typeof(DateTimeRangeType), ElementName="DTWindow", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<DateTimeRangeType> DateTimeWindowCollection
        {
            get
            {
                if (this.dateTimeWindowCollection == null)
                {
                    this.dateTimeWindowCollection = new List<DateTimeRangeType>();
                }

                return this.dateTimeWindowCollection;
            }
            set
            {
                this.dateTimeWindowCollection = value;
            }
        }
    }

    /// <summary>
    /// A description text with its language.
    /// </summary>
    [Serializable, XmlType(TypeName="DescriptionType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class DescriptionType
    {
        [XmlAttribute(DataType="language", AttributeName="lang")]
        public string Language { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Free comments attached to a period.
    /// </summary>
    [Serializable, XmlType(TypeName="CommentItemsType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class CommentItemsType
    {
        private List<string> commentCollection;

        [XmlElement(ElementName="Comment", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<string> CommentCollection
        {
            get
            {
                if (this.commentCollection == null)
                {
                    this.commentCollection = new List<string>();
                }

                return this.commentCollection;
            }
            set
            {
                this.commentCollection = value;
            }
        }
    }
}
