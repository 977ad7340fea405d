/*
 * Extension helpers for XElement. One writes a child element only for a non-default value, and the
 * other parses text to XML, returning null instead of throwing.
 */
using System;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    public static class XmlPersisterExtensions
    {
        public static void TryAppendProperty<T>(this XElement target, string propertyName, T value)
        {
            if (target == null) return;
            if (String.IsNullOrEmpty(propertyName)) return;
            // Default values are skipped, so 0, false and null are never written, and a reader
            // sees the element as absent.
            if(Equals(value, default(T))) return;

            // SetElementValue replaces an existing child of the same name rather than adding a
            // second one.
            target.SetElementValue(propertyName, value);
        }

        public static XElement TryParseXElement(this string text)
        {
            if (String.IsNullOrWhiteSpace(text)) return null;

            XElement xml;

            try
            {
                xml = XElement.Parse(text);
            }
            catch
            {
                // Any parse failure, including malformed XML, yields null, the same as blank
                // input.
                xml = null;
            }

            return xml;
        }
    }
}
