/*
 * Holds a list of process unit activities, serialized as repeated ProcessUnitAct elements directly
 * inside the parent element, with no wrapper element for the list itself.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="ProcessUnitActivitiesType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class ProcessUnitActivitiesType
    {
        private List<ProcessUnitActivityType> processUnitActivityCollection;

        [XmlElement(Type=typeof(ProcessUnitActivityType), ElementName="ProcessUnitAct", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<ProcessUnitActivityType> ProcessUnitActivityCollection
        {
            get
            {
                // The list is created lazily, so callers and the deserializer can add to it at
                // once. A null assigned through the setter becomes a new empty list on the next
                // read.
                if (this.processUnitActivityCollection == null)
                {
                    this.processUnitActivityCollection = new List<ProcessUnitActivityType>();
                }
                return this.processUnitActivityCollection;
            }
            set
            {
                this.processUnitActivityCollection = value;
            }
        }
    }
}
