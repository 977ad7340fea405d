/*
 * Writes a dynamic data source definition as XML in its own namespace: a
 * DynamicDataSourceDefinition element holding the key, audit information and historized instances.
 * For each history slice, WriteBELRELIOHistoricalPropertiesOuterXml writes SourceTypeID, then the
 * base slice properties, then an optional CommunicationLayers block with one CommunicationLayer
 * element per layer.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using log4net;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Summary description for DynamicDataSourceDefinitionXmlWriter.
	/// </summary>
	public class DynamicDataSourceDefinitionXmlWriter : ClassedItemXmlWriter
    {
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataSourceDefinitionXmlWriter));
		public DynamicDataSourceDefinitionXmlWriter(IIdentifierConverter identifierConverter) : base(identifierConverter)
		{
		}

        #region IXmlWriter Members

        public override void WriteXml(XmlWriter writer, Object obj)
        {
            // A null obj fails this test too, since IsInstanceOfType returns false for null, so it
            // also throws ArgumentException.
            if (!SupportedType.IsInstanceOfType(obj))
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
                    new ArgumentException("Not supported type", "obj"));
            }

            writer.WriteStartElement("DynamicDataSourceDefinition", NamespaceURI);

            IDynamicDataSourceDefinition source = (IDynamicDataSourceDefinition)obj;
            WriteBELRELIOKey(writer, source);
            WriteAuditInfo(writer, source);
            WriteHistorizedInstances(writer, source, "DynamicDataSourceDefinitionHistorizedInstance");

            writer.WriteEndElement();
        }

        #endregion

        public override Type SupportedType
        {  
            get { return typeof(IDynamicDataSourceDefinition); }
        }

        public override string NamespaceURI
        {
            // Every element written by this class uses this namespace URI.
            get { return "http://www.belnelia.com/namespace/belrelio/DynData"; }
        }

        public override string NameTag
        {
            get { return "DynamicDataSourceDefinition"; }
        }

        public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, Object obj)
        {
            // The slice itself is cast, so it has to implement IDynamicDataSourceDefinition or
            // InvalidCastException is thrown.
            IDynamicDataSourceDefinition item = (IDynamicDataSourceDefinition)slice;

            writer.WriteElementString("SourceTypeID", NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(item.DynamicDataSourceTypeID));

            base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);

            IDynamicDataCommunicationLayer[] definitions = item.CommunicationLayers;
            // A null or empty layer array writes no CommunicationLayers element at all.
            if (definitions != null && definitions.Length > 0)
            {
                writer.WriteStartElement("CommunicationLayers", NamespaceURI);
                foreach(IDynamicDataCommunicationLayer layer in definitions)
                {
                    writer.WriteStartElement("CommunicationLayer", NamespaceURI);
                    writer.WriteElementString("Name", NamespaceURI, layer.Name);
                    writer.WriteElementString("CommTypeID", NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(layer.CommunicationTypeID));
                    writer.WriteStartElement("ConnectionString", NamespaceURI);
                    // WriteValue escapes the connection string as element text.
                    writer.WriteValue(layer.ConnectionString);
                    writer.WriteEndElement();

                    // ConnectionTimeout is left out when it is 0 or negative, so readers find no
                    // element for those values.
                    if (layer.ConnectionTimeout > 0)
                        writer.WriteElementString("ConnectionTimeout", NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(layer.ConnectionTimeout));

                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
	}
}
