namespace BelneLia.Visualisation.Controls.Support.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Linq;
    using System.Windows.Media;


    /// <summary>
    /// Provides additional extension methods for the <see cref="XElement"/> and <see cref="XAttribute"/>
    /// XML technology classes.
    /// </summary>
    public static class XElementExtensions
    {
        #region Methods

        /// <summary>
        /// Retrieves the value of the named attribute for the current element.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="name">The attribute name</param>
        /// <returns>The attribute value.</returns>
        public static string AttributeValue(this XElement element, XName name)
        {
            // Returns null when the attribute is absent. A present but empty attribute returns an
            // empty string.
            return AttributeValue(element, name, null);
        }

        /// <summary>
        /// Retrieves the value of the named attribute for the current element.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="name">The attribute name</param>
        /// <param name="defaultValue">value to return if not found</param>
        /// <returns>The attribute value.</returns>
        public static string AttributeValue(this XElement element, XName name, string defaultValue)
        {
            XAttribute attribute = element.Attribute(name);

            if (attribute == null)
            {
                return defaultValue;
            }

            return attribute.Value;
        }

        /// <summary>
        /// Retrieves the boolean value of the named attribute for the current element.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="defaultValue">value to return if not found</param>
        /// <returns>The attribute value.</returns>
        public static bool AttributeValue(this XElement element, XName name, bool defaultValue)
        {
            string value = AttributeValue(element, name);

            // Absent and empty attributes both yield the default.
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // XmlConvert accepts only "true", "false", "1" and "0". Lowering first lets "True"
                // or "FALSE" through; anything else falls back to the default.
                return XmlConvert.ToBoolean(value.ToLowerInvariant());
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Retrieves the <see cref="TimeSpan"/> value of the named attribute for the current element.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="defaultValue">value to return if not found</param>
        /// <returns>The attribute value.</returns>
        public static TimeSpan AttributeValue(this XElement element, XName name, TimeSpan defaultValue)
        {
            string value = AttributeValue(element, name);

            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // Expects an xs:duration such as "PT1H30M". Text in the "01:30:00" form fails and
                // returns the default.
                return XmlConvert.ToTimeSpan(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Retrieves the <see cref="int"/> value of the named attribute for the current element.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="defaultValue">value to return if not found</param>
        /// <returns>The attribute value.</returns>
        public static int AttributeValue(this XElement element, XName name, int defaultValue)
        {
            string value = AttributeValue(element, name);

            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // Culture-invariant. Values outside the Int32 range, or with a fractional part,
                // throw and return the default.
                return XmlConvert.ToInt32(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Retrieves the <see cref="double"/> value of the named attribute for the current element.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="defaultValue">value to return if not found</param>
        /// <returns>The attribute value.</returns>
        public static double AttributeValue(this XElement element, XName name, double defaultValue)
        {
            string value = AttributeValue(element, name);
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            try
            {
                // Culture-invariant with '.' as the decimal separator. Also accepts "INF", "-INF"
                // and "NaN".
                return XmlConvert.ToDouble(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Retrieves the first child element with the attribute.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="elementName">Name of the first child element</param>
        /// <param name="attributeName">The attribute name.</param>
        /// <returns>An <see cref="XElement" /> object.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:RemoveUnusedParameters")]
        public static XElement ElementWithAttribute(this XElement element, XName elementName, XName attributeName)
        {
            // Searches only direct children, in document order. An attribute with an empty value
            // still counts. Returns null when no child has the attribute.
            foreach (XElement child in element.Elements(elementName))
            {
                if (child.Attribute(attributeName) != null)
                {
                    return child;
                }
            }

            return null;
        }

        /// <summary>
        /// Retrieves the child elements with the attribute.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="elementName">Name of the child element</param>
        /// <param name="attributeName">The attribute name.</param>
        /// <returns>An <see cref="IEnumerable{XElement}" /> object.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:RemoveUnusedParameters")]
        public static IEnumerable<XElement> ElementsWithAttribute(this XElement element, XName elementName, XName attributeName)
        {
            // Built into a list, so the result is a snapshot that does not follow later edits to
            // the tree.
            List<XElement> result = new List<XElement>();

            foreach (XElement child in element.Elements(elementName))
            {
                if (child.Attribute(attributeName) != null)
                {

                    result.Add(child);
                }
            }

            return result;
        }

        /// <summary>
        /// Retrieves the first child element with the attribute value.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="elementName">A reference to the first child element</param>
        /// <param name="attributeName">The attribute name.</param>
        /// <param name="attributeValue">The attribute value.</param>
        /// <returns>An <see cref="XElement" /> object.</returns>
        public static XElement ElementWithAttributeValue(this XElement element, XName elementName, XName attributeName, string attributeValue)
        {
            foreach (XElement child in element.Elements(elementName))
            {
                // Ordinal, case-sensitive match. A null attributeValue matches children that lack
                // the attribute, because both sides are then null; an empty string does not match
                // them.
                if (string.Compare(AttributeValue(child, attributeName), attributeValue, StringComparison.Ordinal) == 0)
                {
                    return child;
                }
            }

            return null;
        }

        /// <summary>
        /// Retrieves the child elements with the attribute value.
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="attributeName">The attribute name.</param>
        /// <param name="attributeValue">The attribute value.</param>
        /// <param name="elementName">A reference to the child element(s)</param>
        /// <returns>An <see cref="IEnumerable{XElement}" /> object.</returns>
        public static IEnumerable<XElement> ElementsWithAttribute(this XElement element, XName elementName, XName attributeName, string attributeValue)
        {
            List<XElement> result = new List<XElement>();

            foreach (XElement child in element.Elements(elementName))
            {
                // Same matching rule as ElementWithAttributeValue, but every match is collected.
                if (string.Compare(AttributeValue(child, attributeName), attributeValue, StringComparison.Ordinal) == 0)
                {
                    result.Add(child);
                }
            }

            return result;
        }

        /// <summary>
        /// Retrieves the <see cref="Color" /> value of the named attribute for the current element and parameter name.
        /// You can specify the colour either hexadecimal or by name
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="tag">The name of the attribute.</param>
        /// <param name="defaultValue">The value to return if the attribute cannot be found</param>
        /// <returns>The value</returns>
        public static Color AttributeValue(this XElement element, string tag, Color defaultValue)
        {
            try
            {
                string attribValue = element.AttributeValue(tag);
                if (!string.IsNullOrEmpty(attribValue))
                {
                    // A leading '#' is dropped before both the name lookup and the hex parse, so
                    // "#Red" and "Red" give the same result.
                    if (attribValue.StartsWith("#", StringComparison.OrdinalIgnoreCase))
                    {
                        attribValue = attribValue.Remove(0, 1);
                    }

                    // See if the string matches a property on the System.Windows.Media Colors Type
                    // and if so return its value
                    Type colours = typeof(Colors);
                    // Names are looked up with case-sensitive reflection. "Red" matches
                    // Colors.Red, but "red" falls through to the hex parse and ends at the
                    // default.
                    if (colours.GetProperty(attribValue) != null)
                    {
                        object colorName = colours.InvokeMember(attribValue, BindingFlags.GetProperty, null, null, null);
                        if (colorName != null)
                        {
                            return (Color)colorName;
                        }
                    }

                    byte a = 0;
                    byte r = 0;
                    byte g = 0;
                    byte b = 0;
                    // Each pair is read only when the string is long enough. A pair that is not
                    // valid hex leaves its byte at zero instead of failing.
                    if (attribValue.Length > 1)
                    {
                        byte.TryParse(attribValue.Substring(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out a);
                    }

                    if (attribValue.Length > 3)
                    {
                        byte.TryParse(attribValue.Substring(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out r);
                    }

                    if (attribValue.Length > 5)
                    {
                        byte.TryParse(attribValue.Substring(4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out g);
                    }

                    if (attribValue.Length > 7)
                    {
                        byte.TryParse(attribValue.Substring(6, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b);
                    }

                    // Only lengths 2, 6 and 8 produce a colour; any other length returns the
                    // default. Two digits give an opaque grey, so "80" is 128,128,128. For six
                    // digits the pairs read into a, r and g become red, green and blue at full
                    // opacity, so "336699" gives R 0x33, G 0x66, B 0x99. Eight digits are read as
                    // AARRGGBB.
                    switch (attribValue.Length)
                    {
                        case 2: return Color.FromArgb(255, a, a, a);
                        case 6: return Color.FromArgb(255, a, r, g);
                        case 8: return Color.FromArgb(a, r, g, b);
                    }
                }
                
                return defaultValue;
            }
            catch
            {
                // Any exception from the lookup or the parse also returns the default.
                return defaultValue;
            }
        }

        /// <summary>
        /// Convert a <see cref="Color" /> to Xml representation, suitable for use with AttributeValue
        /// </summary>
        /// <param name="colour">A WPF colour</param>
        /// <returns>A hexadecimal Xml string representation</returns>
        public static string ToXml(this Color colour)
        {
            // Always writes "#AARRGGBB" in upper case, which AttributeValue reads back through its
            // eight-digit case. Opaque red gives "#FFFF0000".
            return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", colour.A, colour.R, colour.G, colour.B);
        }

        /// <summary>
        /// Retrieves the <see cref="System.Drawing.Color" /> value of the named attribute for the current element and parameter name.
        /// You can specify the colour either hexadecimal or by name
        /// </summary>
        /// <param name="element">The element to retrieve from.</param>
        /// <param name="tag">The name of the attribute.</param>
        /// <param name="defaultValue">The value to return if the attribute cannot be found</param>
        /// <returns>The value</returns>
        public static System.Drawing.Color AttributeValue(this XElement element, string tag, System.Drawing.Color defaultValue)
        {
            try
            {
                string attribValue = element.AttributeValue(tag);
                if (!string.IsNullOrEmpty(attribValue))
                {
                    if (attribValue.StartsWith("#", StringComparison.OrdinalIgnoreCase))
                    {
                        attribValue = attribValue.Remove(0, 1);
                    }
                    // See if the string matches a property on the System.Drawing Color Type
                    // and if so return its value
                    Type colours = typeof(System.Drawing.Color);
                    // Same rules as the WPF overload, except that names are looked up on
                    // System.Drawing.Color. Any public property name matches, so "Empty" returns
                    // Color.Empty. An instance property name throws and returns the default.
                    if (colours.GetProperty(attribValue) != null)
                    {
                        object colorName = colours.InvokeMember(attribValue, BindingFlags.GetProperty, null, null, null);
                        if (colorName != null)
                        {
                            return (System.Drawing.Color)colorName;
                        }
                    }

                    byte a = 0;
                    byte r = 0;
                    byte g = 0;
                    byte b = 0;
                    if (attribValue.Length > 1)
                    {
                        byte.TryParse(attribValue.Substring(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out a);
                    }

                    if (attribValue.Length > 3)
                    {
                        byte.TryParse(attribValue.Substring(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out r);
                    }

                    if (attribValue.Length > 5)
                    {
                        byte.TryParse(attribValue.Substring(4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out g);
                    }

                    if (attribValue.Length > 7)
                    {
                        byte.TryParse(attribValue.Substring(6, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b);
                    }

                    switch (attribValue.Length)
                    {
                        // Lengths map as in the WPF overload: 2 gives grey, 6 gives opaque, 8
                        // gives AARRGGBB, and any other length gives the default.
                        case 2: return System.Drawing.Color.FromArgb(255, a, a, a);
                        case 6: return System.Drawing.Color.FromArgb(255, a, r, g);
                        case 8: return System.Drawing.Color.FromArgb(a, r, g, b);
                    }
                }
                return defaultValue;
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Convert a <see cref="System.Drawing.Color" /> to Xml representation, suitable for use with AttributeValue
        /// </summary>
        /// <param name="colour">A System.Drawing colour</param>
        /// <returns>A hexadecimal Xml string representation</returns>
        public static string ToXml(this System.Drawing.Color colour)
        {
            // Same "#AARRGGBB" format as the WPF ToXml. Named colours are written as hex, not by
            // name.
            return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", colour.A, colour.R, colour.G, colour.B);
        }
        #endregion
    }
}
