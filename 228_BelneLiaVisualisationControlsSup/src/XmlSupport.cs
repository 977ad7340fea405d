/*
 * Converts between XML text and WPF or .NET values. ColourFromXml parses "#AARRGGBB" strings and
 * Colors names. GetInstance and ToXml map primitive values to and from strings by type, and the
 * Convert overloads turn attribute strings into typed values, returning the caller's default
 * instead of throwing. The WriteBrush methods serialise brushes as XAML. ReadBrush builds solid,
 * linear and radial brushes by hand from their attributes and stops, using ColourFromXml and
 * Convert, and passes any other brush element to the WPF XamlReader. The final helpers turn a
 * string into an XPathNavigator and turn documents back into indented strings.
 */
namespace BelneLia.Visualisation.Controls.Support
{
    using System;
    using System.IO;
    using System.Globalization;
    using System.Reflection;
    using System.Text;
    using System.Windows;
    using System.Windows.Media;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;
    using SilverlightContrib.Xaml;

    using BelneLia.Visualisation.Controls.Support.Internal;

    /// <summary>
    /// Contains support functions for processing XML information
    /// </summary>
    public static class XmlSupport
    {
        #region Methods
        /// <summary>
        /// Converts an XML value to a colour
        /// </summary>
        /// <param name="value">The XML value</param>
        /// <returns>The colour.</returns>
        public static Color ColourFromXml(string value)
        {
            // Each channel is overwritten in the hex branch below before it is used, so these
            // starting values never reach a returned colour.
            byte a = 0xff, r = 0xff, g = 0xff, b = 0xff;
            // value must not be null, because Length is read first. Only the nine-character
            // "#AARRGGBB" form is parsed as hex: "#80FF0000" gives a=0x80, r=0xFF, g=0, b=0, a
            // half-transparent red. A seven-character "#RRGGBB" is not parsed as hex here; it
            // falls through to the name lookup below. A non-hex digit throws FormatException from
            // Convert.ToByte.
            if (value.Length == 9 && value[0] == '#')
            {
                // With a length of 9, Substring(1) keeps the eight hex digits and drops the '#';
                // each later step takes two digits and then cuts them off.
                value = value.Substring(value.Length - 8);
                a = System.Convert.ToByte(value.Substring(0, 2), 16);
                value = value.Substring(2);
                r = System.Convert.ToByte(value.Substring(0, 2), 16);
                value = value.Substring(2);
                g = System.Convert.ToByte(value.Substring(0, 2), 16);
                value = value.Substring(2);
                b = System.Convert.ToByte(value.Substring(0, 2), 16);
                return Color.FromArgb(a, r, g, b);
            }

            var type = typeof(Colors);
            // Any other string is treated as the name of a public property on Colors, such as
            // "Red". The match is case-sensitive, so "red" finds nothing.
            var prop = type.GetProperty(value);
            if (prop != null)
            {
                // The property is static, so it is read with a null target.
                var colour = type.InvokeMember(
                    value,
                    BindingFlags.GetProperty,
                    null,
                    null,
                    null);
                if (colour != null)
                {
                    return (Color)colour;
                }
            }

            // Unknown names, including "#RRGGBB" strings, end up here and give opaque black.
            return Colors.Black;
        }

        /// <summary>
        /// Gets a primitive object based upon the interpretation of the value element according to the value.
        /// </summary>
        /// <param name="type">The type of the node</param>
        /// <param name="value">The value</param>
        /// <returns>The resultant object</returns>
        public static object GetInstance(string type, string value)
        {
            // type must be the exact, case-sensitive full CLR name. An unknown name returns null,
            // but a malformed or out-of-range value for a known name throws from XmlConvert, for
            // example "300" for "System.Byte".
            switch (type)
            {
                case "System.Boolean":
                    return XmlConvert.ToBoolean(value);
                case "System.Byte":
                    return XmlConvert.ToByte(value);
                case "System.Char":
                    return XmlConvert.ToChar(value);
                case "System.DateTime":
                    // Read in UTC mode, to match ToXml, so a value written by ToXml reads back
                    // with DateTimeKind.Utc.
                    return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Utc);
                case "System.Decimal":
                    return XmlConvert.ToDecimal(value);
                case "System.Double":
                    return XmlConvert.ToDouble(value);
                case "System.Guid":
                    return XmlConvert.ToGuid(value);
                case "System.Int16":
                    return XmlConvert.ToInt16(value);
                case "System.Int32":
                // "System.Int" is accepted as another name for Int32, so both give an int.
                case "System.Int":
                    return XmlConvert.ToInt32(value);
                case "System.Int64":
                    return XmlConvert.ToInt64(value);
                case "System.SByte":
                    return XmlConvert.ToSByte(value);
                case "System.Single":
                    return XmlConvert.ToSingle(value);
                case "System.String":
                    // Strings pass through unchanged, so a null value comes back as null.
                    return value;
                case "System.TimeSpan":
                    return XmlConvert.ToTimeSpan(value);
                case "System.UInt16":
                    return XmlConvert.ToUInt16(value);
                case "System.UInt32":
                    return XmlConvert.ToUInt32(value);
                case "System.UInt64":
                    return XmlConvert.ToUInt64(value);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Converts a primitive object to an xml string
        /// </summary>
        /// <param name="value">The primitive value</param>
        /// <returns>The XML string</returns>
        public static string ToXml(object value)
        {
            // Each test matches only the exact boxed type, so a boxed int never matches long, and
            // the order of tests cannot change the result. A null value fails every test and
            // returns null.
            if (value is bool)
            {
                return XmlConvert.ToString((bool)value);
            }

            if (value is byte)
            {
                return XmlConvert.ToString((byte)value);
            }

            if (value is char)
            {
                return XmlConvert.ToString((char)value);
            }

            if (value is DateTime)
            {
                // UTC mode converts a local DateTime to UTC before formatting it, so a later
                // GetInstance gets back the same moment in time.
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Utc);
            }

            if (value is Decimal)
            {
                return XmlConvert.ToString((decimal)value);
            }

            if (value is double)
            {
                // XmlConvert writes invariant text, so the decimal separator is always '.',
                // whatever the current culture, and infinities are written as INF and -INF.
                return XmlConvert.ToString((double)value);
            }

            if (value is Guid)
            {
                return XmlConvert.ToString((Guid)value);
            }

            if (value is short)
            {
                return XmlConvert.ToString((short)value);
            }

            if (value is int)
            {
                return XmlConvert.ToString((int)value);
            }

            if (value is long)
            {
                return XmlConvert.ToString((long)value);
            }

            if (value is sbyte)
            {
                return XmlConvert.ToString((sbyte)value);
            }

            if (value is float)
            {
                return XmlConvert.ToString((float)value);
            }

            if (value is string)
            {
                return (string)value;
            }

            if (value is TimeSpan)
            {
                return XmlConvert.ToString((TimeSpan)value);
            }

            if (value is ushort)
            {
                return XmlConvert.ToString((ushort)value);
            }

            if (value is uint)
            {
                return XmlConvert.ToString((uint)value);
            }

            if (value is ulong)
            {
                return XmlConvert.ToString((ulong)value);
            }

            // Any type not listed, an enum for example, returns null instead of throwing.
            return null;
        }

        /// <summary>
        /// Writes a brush to the specified XmlWriter.
        /// </summary>
        /// <param name="brush">The brush to write.</param>
        /// <param name="writer">The writer to receive the brush.</param>
        public static void WriteBrush(Brush brush, XmlWriter writer)
        {
            // SolidColorBrush and GradientBrush are saved with the XamlWriter from
            // SilverlightContrib.Xaml, and its text is written raw, so it goes out as markup
            // without escaping. Every other brush is saved by the WPF XamlWriter straight into the
            // writer.
            if (brush is SolidColorBrush || brush is GradientBrush)
            {
                writer.WriteRaw(XamlWriter.Save(brush));
            }
            else
            {
                System.Windows.Markup.XamlWriter.Save(brush, writer);
            }
        }

        /// <summary>
        /// Converts the specified brush to an XML element
        /// </summary>
        /// <param name="brush">The brush to convert</param>
        /// <returns>The XML element</returns>
        public static XElement WriteBrush(Brush brush)
        {
            XElement result = null;
            // The brush is written into a memory stream and then parsed back, which gives the XAML
            // as an XElement.
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter brushWriter = XmlWriter.Create(stream))
                {
                    // The writer must be disposed before the stream is read, because disposing
                    // flushes its buffered output; reading earlier could see a partial document.
                    WriteBrush(brush, brushWriter);
                }

                // Writing leaves the position at the end of the stream, so it is set back to the
                // start before reading.
                stream.Position = 0;
                using (XmlReader r = XmlReader.Create(stream))
                {
                    // XElement.Load needs exactly one root element, which the single saved brush
                    // provides.
                    result = XElement.Load(r);
                }
            }

            return result;
        }

        /// <summary>
        /// Converts an XML string to the corresponding brush
        /// </summary>
        /// <param name="element">The XML string</param>
        /// <returns>The brush</returns>
        public static Brush ReadBrush(XElement element)
        {
            // A null element gives a null brush, not an exception.
            if (element == null)
            {
                return null;
            }

            // The name is compared in lower case, with any namespace dropped, so "SolidColorBrush"
            // and "solidcolorbrush" both take the hand-built path.
            string name = element.Name.LocalName.ToLowerInvariant();
            switch (name)
            {
                case "solidcolorbrush":
                case "lineargradientbrush":
                case "radialgradientbrush":
                    Brush result = null;
                    if (name == "solidcolorbrush")
                    {
                        // A missing Color attribute falls back to "#FFFFFFFF", opaque white.
                        result = new SolidColorBrush()
                            {
                                Color = XmlSupport.ColourFromXml(element.AttributeValue("Color", "#FFFFFFFF"))
                            };
                    }
                    else
                    {
                        GradientBrush gb;
                        if (name == "lineargradientbrush")
                        {
                            // A missing StartPoint or EndPoint gives (0,0) and (1,1), which in
                            // relative mapping is a diagonal from the top-left corner to the
                            // bottom-right.
                            gb = new LinearGradientBrush()
                            {
                                StartPoint = Convert(element.AttributeValue("StartPoint"), new Point(0, 0)),
                                EndPoint = Convert(element.AttributeValue("EndPoint"), new Point(1, 1)),
                            };
                        }
                        else if (name == "radialgradientbrush")
                        {
                            // Missing attributes centre the gradient at (0.5,0.5) with radii of
                            // 0.5, which in relative mapping fills the bounding box.
                            gb = new RadialGradientBrush()
                            {
                                Center = Convert(element.AttributeValue("Center"), new Point(0.5, 0.5)),
                                GradientOrigin = Convert(element.AttributeValue("GradientOrigin"), new Point(0.5, 0.5)),
                                RadiusX = Convert(element.AttributeValue("RadiusX"), 0.5),
                                RadiusY = Convert(element.AttributeValue("RadiusY"), 0.5)
                            };
                        }
                        else
                        {
                            throw new ArgumentException("Brush type not recognised", "brush");
                        }

                        // Enum.Parse ignores case, and each default is the enum's own ToString. A
                        // present but unknown name throws ArgumentException instead of falling
                        // back to the default.
                        gb.ColorInterpolationMode =
                            (ColorInterpolationMode)Enum.Parse(
                                                        typeof(ColorInterpolationMode), 
                                                        element.AttributeValue(
                                                            "ColorInterpolationMode",
                                                            ColorInterpolationMode.SRgbLinearInterpolation.ToString()), 
                                                        true);

                        gb.MappingMode =
                            (BrushMappingMode)Enum.Parse(
                                                        typeof(BrushMappingMode),
                                                        element.AttributeValue(
                                                            "MappingMode",
                                                            BrushMappingMode.RelativeToBoundingBox.ToString()),
                                                        true);

                        gb.SpreadMethod =
                            (GradientSpreadMethod)Enum.Parse(
                                                        typeof(GradientSpreadMethod), 
                                                        element.AttributeValue(
                                                            "SpreadMethod",
                                                            GradientSpreadMethod.Pad.ToString()), 
                                                        true);

                        // Only direct children named GradientStop in the brush's own namespace are
                        // read; stops nested inside a property element such as
                        // LinearGradientBrush.GradientStops are not reached. Each stop defaults to
                        // white at offset 0.0.
                        foreach (XElement stop in element.Elements(element.Name.Namespace + "GradientStop"))
                        {
                            GradientStop gs = new GradientStop()
                            {
                                Color = XmlSupport.ColourFromXml(stop.AttributeValue("Color", "#FFFFFFFF")),
                                Offset = Convert(stop.AttributeValue("Offset"), 0.0),
                            };

                            gb.GradientStops.Add(gs);
                        }

                        result = gb;
                    }

                    // Opacity applies to all three hand-built types and defaults to fully opaque,
                    // 1.0.
                    result.Opacity = XmlSupport.Convert(element.AttributeValue("Opacity"), 1.0);
                    return result;

                default:
                    // Any other element is written out as UTF-8 and parsed by the WPF XamlReader.
                    // The element must carry namespaces that XamlReader can resolve, and the cast
                    // to Brush throws InvalidCastException if the markup is not a brush.
                    using (MemoryStream stream = new MemoryStream())
                    {
                        var settings = new XmlWriterSettings();
                        settings.Encoding = System.Text.Encoding.UTF8;
                        using (XmlWriter brushWriter = XmlWriter.Create(stream, settings))
                        {
                            element.WriteTo(brushWriter);
                        }

                        // Set back to the start so that XamlReader reads what was just written.
                        stream.Position = 0;
                        return (Brush)System.Windows.Markup.XamlReader.Load(stream);
                    }
            }
        }

        /// <summary>
        /// Converts a string attribute value to a Point
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static Point Convert(string value, Point defaultValue)
        {
            // Expects "x,y" in invariant culture: "0.25,1" gives (0.25,1), and parts after the
            // second are ignored, so "1,2,3" gives (1,2). Null or empty input, a missing second
            // part (IndexOutOfRangeException) or a bad number all return defaultValue.
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                string[] coords = value.Split(',');
                return new Point(
                    double.Parse(coords[0], CultureInfo.InvariantCulture),
                    double.Parse(coords[1], CultureInfo.InvariantCulture));
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a bool
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static bool Convert(string value, bool defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // XmlConvert accepts only "true", "false", "1" and "0", allowing whitespace around
                // them, so "True" or "yes" returns defaultValue.
                return XmlConvert.ToBoolean(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to an int
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static int Convert(string value, int defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // Out-of-range text such as "3000000000" overflows Int32 and returns defaultValue.
                return XmlConvert.ToInt32(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a long
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static long Convert(string value, long defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                return XmlConvert.ToInt64(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a double
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static double Convert(string value, double defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // Parsing is culture-independent; "1.5" always gives 1.5, and "INF" and "NaN" are
                // accepted.
                return XmlConvert.ToDouble(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a byte
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static byte Convert(string value, byte defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // "256" or "-1" is out of range for a byte and returns defaultValue.
                return XmlConvert.ToByte(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a char
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static char Convert(string value, char defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // The text must be exactly one character; "ab" returns defaultValue.
                return XmlConvert.ToChar(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a TimeSpan
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static TimeSpan Convert(string value, TimeSpan defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // Expects an xsd:duration such as "PT1H30M"; the "01:30:00" form does not parse
                // and returns defaultValue.
                return XmlConvert.ToTimeSpan(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a DateTime
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static DateTime Convert(string value, DateTime defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // Uses UTC mode like GetInstance, so the result has DateTimeKind.Utc.
                return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Utc);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a DateTimeOffset
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static DateTimeOffset Convert(string value, DateTimeOffset defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // The parsed offset is kept, not converted to UTC.
                return XmlConvert.ToDateTimeOffset(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a Decimal
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static decimal Convert(string value, decimal defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                return XmlConvert.ToDecimal(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a Guid
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static Guid Convert(string value, Guid defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                return XmlConvert.ToGuid(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a short
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static short Convert(string value, short defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                // Anything outside -32768 to 32767 returns defaultValue.
                return XmlConvert.ToInt16(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a string attribute value to a float
        /// </summary>
        /// <param name="value">The string value</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The value</returns>
        public static float Convert(string value, float defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            try
            {
                return XmlConvert.ToSingle(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts an xml string to an XPathNavigator
        /// </summary>
        /// <param name="xml">The xml represented as a string</param>
        /// <returns>The node</returns>
        public static XPathNavigator StringToXPathNavigator(string xml)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // Auto lets the reader take either a whole document or a fragment, such as several
            // top-level elements.
            settings.ConformanceLevel = ConformanceLevel.Auto;
            using (StringReader reader = new StringReader(xml))
            {
                using (XmlReader r = XmlReader.Create(reader, settings))
                {
                    // XPathDocument reads all the content in before the readers are disposed, so
                    // the returned navigator stays usable after this method returns.
                    XPathDocument doc = new XPathDocument(r);
                    return doc.CreateNavigator();
                }
            }
        }

        /// <summary>
        /// Converts an xml document to a string.
        /// </summary>
        /// <param name="doc">The xml doc</param>
        /// <returns>The result</returns>
        public static string XmlToString(XmlDocument doc)
        {
            StringBuilder result = new StringBuilder();
            // The writer works into a StringBuilder, so the result is a .NET string; Indent puts
            // each element on its own indented line.
            var xws = new XmlWriterSettings();
            xws.Indent = true;
            xws.Encoding = System.Text.Encoding.UTF8;
            // Disposing the writer at the end of this block flushes its output, which must happen
            // before result.ToString is called.
            using (XmlWriter writer = XmlWriter.Create(result, xws))
            {
                doc.WriteTo(writer);
            }

            return result.ToString();
        }

        /// <summary>
        /// Converts an xml document to a string.
        /// </summary>
        /// <param name="doc">The xml doc</param>
        /// <returns>The result</returns>
        public static string XmlToString(XPathNavigator doc)
        {
            StringBuilder result = new StringBuilder();
            var xws = new XmlWriterSettings();
            xws.Indent = true;
            xws.Encoding = System.Text.Encoding.UTF8;
            using (XmlWriter writer = XmlWriter.Create(result, xws))
            {
                // WriteSubtree writes the navigator's current node and all its descendants, so a
                // navigator positioned at the root writes the whole document.
                doc.WriteSubtree(writer);
            }

            return result.ToString();
        }
        #endregion
    }
}
