/*
 * Two null-tolerant helpers: one reads an XML attribute with a fallback value, the other turns any
 * object into a string.
 */
using System.Xml.Linq;

namespace BelneLia.Psc.PimsModelContainer
{
    internal static class Extensions
    {
        public static string AttributeValue(this XElement element, string attributeName, string defaultValue = null)
        {
            // A null element yields null, not defaultValue.
            if (element == null)
                return null;

            var att = element.Attribute(XName.Get(attributeName));
            if (att == null)
                return defaultValue;
            else
                return att.Value;
        }

        public static string GetString(this object obj)
        {
            // Null becomes an empty string rather than null.
            if (obj == null)
                return "";
            return obj.ToString();
        }
    }
}
