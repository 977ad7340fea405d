/*
 * Consumed material: adds an SrcID token attribute to MaterialInformationType, marked with an
 * Alias of type Equipment, as EquipID is.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="MaterialConsumedType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MaterialConsumedType : MaterialInformationType
    {
        private string sourceID;

        /// <summary>
        /// A null source leaves the SrcID attribute out of the XML.
        /// </summary>
        [Alias(Type="Equipment"), XmlAttribute(DataType="token", AttributeName="SrcID")]
        public string SourceID
        {
            get
            {
                return this.sourceID;
            }
            set
            {
                this.sourceID = value;
            }
        }
    }
}
