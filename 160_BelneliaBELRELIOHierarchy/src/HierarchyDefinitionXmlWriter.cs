/*
 * Serializes a hierarchy definition to XML. WriteXml checks the object's type, opens a
 * HierarchyDefinition element in this writer's namespace, writes the key, the audit data and the
 * historized slices, then closes the element. WriteBELRELIOHistoricalPropertiesOuterXml writes the
 * content of one slice. It adds the base historical properties, then the mixed-content flag, the
 * root level ID and the child sort order. It then passes the nodes and then the attributes to
 * their own writers. Each call writes straight to the XmlWriter, so the order of the calls is the
 * order of the elements.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Hierarchy
{
    public class HierarchyDefinitionXmlWriter : ClassedItemXmlWriter
    {
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(HierarchyDefinitionXmlWriter));

        public HierarchyDefinitionXmlWriter(IIdentifierConverter identifierConverter)
            : base(identifierConverter)
        {
        }

        public override void WriteXml(XmlWriter writer, object obj)
        {
            // Any IHierarchyDefinition implementation passes this check. Other objects raise
            // ArgumentException before the start element is written, so nothing is written for
            // them.
            if (!this.SupportedType.IsInstanceOfType(obj))
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not supported type", "obj"));

            writer.WriteStartElement("HierarchyDefinition", this.NamespaceURI);

            IHierarchyDefinition hierarchy = (IHierarchyDefinition)obj;
            WriteBELRELIOKey(writer, hierarchy);
            WriteAuditInfo(writer, hierarchy);
            // Each historized slice is written under this element name through
            // WriteBELRELIOHistoricalPropertiesOuterXml.
            WriteHistorizedInstances(writer, hierarchy, "HierarchyDefinitionHistorizedInstance");

            // Closes the HierarchyDefinition element, so every nested write above must already be
            // closed.
            writer.WriteEndElement();
        }

        public override System.Type SupportedType
        {
            get { return typeof(IHierarchyDefinition); }
        }

        public override String NamespaceURI
        {
            get { return "http://www.vendor.example/namespace/belrelio/Hierarch"; }
        }

        public override string NameTag
        {
            get { return "HierarchyDefinition"; }
        }

        //for time sliced xml writer
        public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, Object obj)
        {
            // The slice itself is cast, not obj. A slice that is not an IHierarchyDefinition
            // raises InvalidCastException before anything is written.
            IHierarchyDefinition hierarchyDefinition = (IHierarchyDefinition)slice;

            base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);
            // Each value goes through TimespanElementXmlWriter.XmlConvertToString. The three
            // elements are written in the writer's namespace, in this order.
            writer.WriteElementString("IsMixed", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(hierarchyDefinition.IsContentMixed));
            writer.WriteElementString("LevelRootID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(hierarchyDefinition.RootLevelID));
            writer.WriteElementString("ChildSortOrder", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(hierarchyDefinition.ChildSortOrder));

            // Nodes come before attributes, and both are written after the scalar properties
            // inside the same slice.
            HierarchyNodesXmlWriter.WriteHierarchyNodesOuterXml(writer, this.identifierConverter, hierarchyDefinition, this.NamespaceURI);
            AttributedItemXmlWriter.WriteAttributesOuterXml(writer, hierarchyDefinition, this.NamespaceURI);
        }
    }
}
