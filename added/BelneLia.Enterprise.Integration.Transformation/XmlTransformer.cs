using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace BelneLia.Enterprise.Integration.Transformation
{
    /// <summary>
    /// Applies an XSL style sheet to an XML document held in a string.
    /// </summary>
    public static class XmlTransformer
    {
        public static string Transform(string xmlString, Stream styleSheet)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            using (XmlReader xsl = XmlReader.Create(styleSheet))
            {
                transform.Load(xsl);
            }

            using (StringReader input = new StringReader(xmlString))
            using (XmlReader reader = XmlReader.Create(input))
            using (StringWriter output = new StringWriter())
            {
                transform.Transform(reader, null, output);
                return output.ToString();
            }
        }
    }
}
