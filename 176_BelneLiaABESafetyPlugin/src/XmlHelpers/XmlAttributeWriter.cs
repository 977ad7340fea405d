using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace BelneLia.ABE.SafetyPlugin.XmlHelpers
{
    public static class XmlAttributeWriter
    {
        /// <summary>
        /// Flattens an object's XML into its named values: the element's own attributes, then each leaf element
        /// below it (by local name), in document order.
        /// </summary>
        public static IEnumerable<Attribute> ConvertXmlToAttributeList(XElement element)
        {
            if (element == null)
                return Enumerable.Empty<Attribute>();
            var attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration)
                .Select(a => new Attribute { Name = a.Name.LocalName, Value = a.Value });
            var leaves = element.Descendants().Where(e => !e.HasElements)
                .Select(e => new Attribute { Name = e.Name.LocalName, Value = e.Value });
            return attributes.Concat(leaves).ToList();
        }
    }
}
