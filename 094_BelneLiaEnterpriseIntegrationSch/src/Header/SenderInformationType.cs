using System;
using System.Xml.Serialization;
using BelneLia.Enterprise.Integration.Schemas.Common;

namespace BelneLia.Enterprise.Integration.Schemas.Header
{
    /// <summary>
    /// Who sent the message, the sender's document id and when it was published. The publish time
    /// is created on first read.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "SenderInformationType", Namespace = Schema.Namespace)]
    public class SenderInformationType
    {
        private DateTimeType senderPublishDateTime;

        [XmlElement(ElementName = "Sender", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public string Sender { get; set; }

        [XmlElement(ElementName = "SenderDocumentID", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public string SenderDocumentID { get; set; }

        [XmlElement(ElementName = "SenderPublishDateTime", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = Schema.Namespace)]
        public DateTimeType SenderPublishDateTime
        {
            get
            {
                if (this.senderPublishDateTime == null)
                {
                    this.senderPublishDateTime = new DateTimeType();
                }
                return this.senderPublishDateTime;
            }
            set
            {
                this.senderPublishDateTime = value;
            }
        }
    }
}
