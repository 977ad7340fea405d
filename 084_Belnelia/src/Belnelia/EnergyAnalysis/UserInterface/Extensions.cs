/*
 * Extension methods that write and read simple child elements of an XElement. Doubles and booleans
 * are formatted and parsed with XmlConvert, so the text does not depend on the current culture.
 * Every writer passes its value to the string overload, which does nothing when the parent is
 * null. The readers go through GetChildValue and return the caller's default when the parent or
 * the child is missing, or, for the typed readers, when the text is blank.
 */
using System;
using System.Xml;
using System.Xml.Linq;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public static class Extensions
    {
        public static void AppendChild(this XElement element, string childName, string childValue)
        {
            if (element == null)
            {
                return;
            }

            element.Add(new XElement(childName, childValue));
        }

        public static void AppendChild(this XElement element, string childName, double childValue)
        {
            AppendChild(element, childName, XmlConvert.ToString(childValue));
        }

        public static void AppendChild(this XElement element, string childName, bool childValue)
        {
            AppendChild(element, childName, XmlConvert.ToString(childValue));
        }

        /// <summary>
        /// A null value adds no child element at all. Any other value is written as the result of
        /// its ToString.
        /// </summary>
        public static void AppendChild(this XElement element, string childName, object childValue)
        {
            if (childValue == null)
            {
                return;
            }

            AppendChild(element, childName, childValue.ToString());
        }

        public static string GetChildValue(this XElement element, string childName, string defaultValue = null)
        {
            if (element == null)
            {
                return defaultValue;
            }

            var child = element.Element(childName);
            return child == null ? defaultValue : child.Value;
        }

        public static double GetChildValueAsDouble(this XElement element, string childName, double defaultValue = 0.0)
        {
            var textValue = GetChildValue(element, childName);
            // Only blank text falls back to the default. Text that XmlConvert cannot read, such as
            // "1,5", throws instead of returning the default.
            return string.IsNullOrWhiteSpace(textValue) ? defaultValue : XmlConvert.ToDouble(textValue);
        }

        public static bool GetChildValueAsBoolean(this XElement element, string childName, bool defaultValue = false)
        {
            var textValue = GetChildValue(element, childName);
            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0". Any other non-blank text
            // throws.
            return string.IsNullOrWhiteSpace(textValue) ? defaultValue : XmlConvert.ToBoolean(textValue);
        }

        public static T GetChildValueAsEnum<T>(this XElement element, string childName, T defaultValue)
            where T : struct
        {
            var textValue = GetChildValue(element, childName);
            if (string.IsNullOrWhiteSpace(textValue))
            {
                return defaultValue;
            }

            T value = defaultValue;
            // Enum.TryParse here is case-sensitive. An unknown name returns the default, but a
            // numeric string parses even when no member has that value.
            return Enum.TryParse(textValue, out value) ? value : defaultValue;
        }
    }
}
