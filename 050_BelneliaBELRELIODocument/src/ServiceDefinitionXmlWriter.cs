/*
 * Serializes a service definition to XML as one element, named by NameTag in the Constants
 * namespace, that holds its key, audit information and historized instances. WriteXml rejects any
 * object that does not implement IServiceDefinition before writing anything.
 * WriteBELRELIOHistoricalPropertiesOuterXml writes one slice's service fields as child elements
 * and then calls the base writer.
 */
using System;
using System.Xml;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// XmlWriter for ServiceDefinition.
    /// </summary>
    public class ServiceDefinitionXmlWriter : ClassedItemXmlWriter
    {

        /// <summary>
        /// The only use of this logger in this class is recording the rejected-type exception in
        /// WriteXml.
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ServiceDefinitionXmlWriter));

        #region Constructors

        /// <summary>
        /// constructor
        /// </summary>
        public ServiceDefinitionXmlWriter(IIdentifierConverter identifierConverter)
            : base(identifierConverter)
        {
        }
        #endregion

        #region public methods


        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="obj">The object.</param>
        public override void WriteXml(XmlWriter writer, object obj)
        {
            // The type check runs before WriteStartElement, so a rejected object leaves no
            // half-open element in the writer.
            if (!this.SupportedType.IsInstanceOfType(obj))
            {
                // LogHelper.Throwing logs the ArgumentException at Info level, and the exception
                // it returns is then thrown.
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "WriteXml", new ArgumentException("Not supported type", "obj"));
            }

            // The start and end element calls must stay paired, and everything written between
            // them is nested inside the service definition element.
            writer.WriteStartElement(this.NameTag, this.NamespaceURI);
            IServiceDefinition servicedefinition = (IServiceDefinition)obj;
            this.WriteBELRELIOKey(writer, (IIdentity)servicedefinition);
            this.WriteAuditInfo(writer, (ITimespanElement)servicedefinition);
            // Historized instances are written under the ServiceDefinitionHistorizedInstance tag,
            // after the key and the audit information.
            this.WriteHistorizedInstances(writer, (ITimespanElement)servicedefinition, Constants.ServiceDefinitionHistorizedInstance);
            writer.WriteEndElement();
        }
        #endregion

        #region IXmlWriter Properties

        /// <summary>
        /// SupportedType
        /// </summary>
        /// <value>The type of the supported.</value>
        public override Type SupportedType
        {
            // WriteXml's type check depends on this type.
            get { return typeof(IServiceDefinition); }
        }

        /// <summary>
        /// NamespaceURI
        /// </summary>
        /// <value>The Namespace.</value>
        public override string NamespaceURI
        {
            get { return Constants.NamespaceURI; }
        }

        /// <summary>
        /// NameTag
        /// </summary>
        /// <value>The Element Name.</value>
        public override string NameTag
        {
            get { return Constants.ServiceDefinition; }
        }

        /// <summary>
        /// WriteBELRELIOHistoricalPropertiesOuterXml
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="slice">The slice.</param>
        /// <param name="obj">The object.</param>
        public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, object obj)
        {
            // The slice must be the concrete ServiceDefinition, and any other ITimespanElement
            // makes this cast throw InvalidCastException.
            ServiceDefinition serviceDef = (ServiceDefinition)slice;
            // Each field becomes a child element in the same namespace, and XmlConvertToString
            // formats its value. The order of these calls is the order in which the elements
            // appear in the output.
            writer.WriteElementString(Constants.AdapterServiceName, NamespaceURI, XmlConvertToString(serviceDef.AdapterServiceName));
            writer.WriteElementString(Constants.SchemaNamespace, NamespaceURI, XmlConvertToString(serviceDef.SchemaNamespace));
            writer.WriteElementString(Constants.ServiceType, NamespaceURI, XmlConvertToString(serviceDef.ServiceType));
            writer.WriteElementString(Constants.RetentionPolicy, NamespaceURI, XmlConvertToString(serviceDef.RetentionPolicy));
            writer.WriteElementString(Constants.RetentionDuration, NamespaceURI, XmlConvertToString(serviceDef.RetentionDuration));
            writer.WriteElementString(Constants.ServiceSubscribeResponseServiceID, NamespaceURI, XmlConvertToString(serviceDef.SubscribeResponseServiceID));
            writer.WriteElementString(Constants.Enabled, NamespaceURI, XmlConvertToString(serviceDef.Enabled));
            writer.WriteElementString(Constants.ApproveChangeLogEntry, NamespaceURI, XmlConvertToString(serviceDef.ApproveChangeLogEntry));
            // The base class's historical properties are written after the service-specific
            // elements.
            base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);
        }
        #endregion
    }
}
