/*
 * Serializes equipment type objects to XML as an EquipmentTypeDefinition element, using the
 * classed-item writer base. WriteXml rejects anything that is not an IEquipmentType, then writes
 * the key, audit info and historized instances in that order inside the element.
 */
using System;
using System.Xml;


using log4net;
using log4net.Core;

using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Equipment
{
    public class EquipmentTypeXmlWriter : ClassedItemXmlWriter, IXmlWriter
    {
        public EquipmentTypeXmlWriter(IIdentifierConverter identifierConverter) :
            base(identifierConverter)
        {
        }
        #region IXmlWriter Members

        public override void WriteXml(XmlWriter writer, object obj)
        {
            // The throw comes before WriteStartElement, so a rejected object leaves no half-opened
            // element in the output.
            if (!SupportedType.IsInstanceOfType(obj))
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "WriteXml", new ArgumentException("Not supported type", "obj"));

            writer.WriteStartElement("EquipmentTypeDefinition", NamespaceURI);

            IEquipmentType et = (IEquipmentType)obj;

            WriteBELRELIOKey(writer, et);
            WriteAuditInfo(writer, et);
            WriteHistorizedInstances(writer, et, "EquipmentTypeDefinitionHistorizedInstance");

            // The key, audit and history writes must stay between the start and end calls to nest
            // inside this element.
            writer.WriteEndElement(); // EquipmentTypeDefinition
        }

        public override Type SupportedType
        {
            get { return typeof(IEquipmentType); }
        }

        #endregion

        #region IXmlManager Members

        public override string NamespaceURI
        {
            get { return Constants.NamespaceURI; }
        }

        public override string NameTag
        {
            get { return Constants.EquipmentTypeName; }
        }

        #endregion

        public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, object obj)
        {
            // Only delegates, so historical properties are written as for any classed item.
            base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);

        }

        #region private


        /// <summary>
        /// Logs the unsupported-type error in WriteXml.
        /// </summary>
        private readonly static ILog diagnosticLog = LogManager.GetLogger(typeof(EquipmentTypeXmlWriter));

        #endregion
    }
}
