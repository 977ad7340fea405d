/*
 * One movement of material. It adds source and destination token attributes, a movement ID and an
 * optional date-time range to MaterialInformationBaseType. ActivityItemBaseType holds a list of
 * these through MovementItemsType.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="MovementItemType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class MovementItemType : MaterialInformationBaseType
    {
        private string sourceID;
        private string destinationID;
        private string movementID;
        private DateTimeRangeType dateTimeRange;

        /// <summary>
        /// SrcID and DestID use the same attribute names as on MaterialConsumedType and
        /// MaterialProducedType. A single movement therefore carries both ends, which those two
        /// types hold separately.
        /// </summary>
        [XmlAttribute(DataType="token", AttributeName="SrcID"), Alias(Type="Equipment")]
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

        [XmlAttribute(DataType="token", AttributeName="DestID"), Alias(Type="Equipment")]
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

        /// <summary>
        /// MvmtID is a plain token with no Alias, unlike the two equipment attributes above it.
        /// </summary>
        [XmlAttribute(DataType="token", AttributeName="MvmtID")]
        public string MovementID
        {
            get
            {
                return this.movementID;
            }
            set
            {
                this.movementID = value;
            }
        }

        /// <summary>
        /// The range is not created on read; DTRange is written only after a range is assigned.
        /// </summary>
        [XmlElement(Type=typeof(DateTimeRangeType), ElementName="DTRange", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public DateTimeRangeType DateTimeRange
        {
            get
            {
                return this.dateTimeRange;
            }
            set
            {
                this.dateTimeRange = value;
            }
        }
    }
}
