/*
 * Holds a list of blend activities, serialized as repeated BlendAct elements placed directly
 * inside the parent element, with no wrapper element for the list itself.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="BlendActivitiesType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class BlendActivitiesType
    {
        private List<BlendActivityType> blendActivityCollection;

        [XmlElement(Type=typeof(BlendActivityType), ElementName="BlendAct", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<BlendActivityType> BlendActivityCollection
        {
            get
            {
                // The list is created lazily, so callers and the deserializer can add to it
                // straight away. A null assigned through the setter is replaced by a new empty
                // list on the next read.
                if (this.blendActivityCollection == null)
                {
                    this.blendActivityCollection = new List<BlendActivityType>();
                }
                return this.blendActivityCollection;
            }
            set
            {
                this.blendActivityCollection = value;
            }
        }
    }
}
