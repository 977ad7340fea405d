/*
 * Produced material: adds a DestID token attribute to MaterialInformationType, marked with an
 * Alias of type Equipment, as SrcID is on the consumed side.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="MaterialProducedType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialProducedType : MaterialInformationType
    {
        private string destinationID;

        /// <summary>
        /// A null destination leaves the DestID attribute out of the XML.
        /// </summary>
        [Alias(Type="Equipment"), XmlAttribute(DataType="token", AttributeName="DestID")]
        public string DestinationID
        {
            get
            {
                return this.destinationID;
            }
            set
            {
                this.destinationID = value;
            }
        }
    }
}
