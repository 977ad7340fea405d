/*
 * Activity item that adds only a ChannelOfTrade attribute to everything it inherits from
 * ActivityItemType.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="DemandItemType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class DemandItemType : ActivityItemType
    {
        private string channelOfTrade;

        /// <summary>
        /// normalizedString maps to the XML Schema type of that name, which does not allow tabs or
        /// line breaks. A null value leaves the attribute out.
        /// </summary>
        [XmlAttribute(DataType="normalizedString", AttributeName="ChannelOfTrade")]
        public string ChannelOfTrade
        {
            get
            {
                return this.channelOfTrade;
            }
            set
            {
                this.channelOfTrade = value;
            }
        }
    }
}
