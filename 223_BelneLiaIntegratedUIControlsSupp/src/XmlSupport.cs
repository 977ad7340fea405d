/*
 * Converts between strings in XML Schema form and .NET values through XmlConvert, and parses
 * colour strings for WPF. ToXml turns a boxed primitive into its XML text, GetInstance turns a
 * type name and text back into a boxed value, and the Convert overloads parse one typed value
 * each, returning a caller-supplied default instead of throwing. DateTime values are read and
 * written in UTC mode throughout, so these paths agree on the time zone.
 */
using System;
using System.Windows.Media;
using System.Xml;

namespace BelneLia.IntegratedUI.Controls.Support
{
    public static class XmlSupport
    {
        /// <summary>
        /// Accepts what WPF's ColorConverter accepts, such as a named colour or a #AARRGGBB hex
        /// form; unlike the Convert overloads it has no fallback, so a string the converter rejects
        /// raises an exception to the caller.
        /// </summary>
        public static Color ColourFromXml(string xml)
        {
            return (Color)ColorConverter.ConvertFromString(xml);
        }
        /// <summary>
        /// Maps a full CLR type name to the XmlConvert parser for that type and boxes the result;
        /// names must match exactly, and any unlisted name, such as one without the System. prefix,
        /// yields null rather than an error.
        /// </summary>
        static object GetInstance(string type, string value)
        {
            switch (type)
            {
                case "System.Boolean":
                    return XmlConvert.ToBoolean(value);
                case "System.Byte":
                    return XmlConvert.ToByte(value);
                case "System.Char":
                    return XmlConvert.ToChar(value);
                case "System.DateTime":
                    // Utc mode converts the parsed time to UTC, matching the mode ToXml writes
                    // with.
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
                // System.Int is accepted as a second name for Int32.
                case "System.Int":
                    return XmlConvert.ToInt32(value);
                case "System.Int64":
                    return XmlConvert.ToInt64(value);
                case "System.SByte":
                    return XmlConvert.ToSByte(value);
                case "System.Single":
                    return XmlConvert.ToSingle(value);
                case "System.String":
                    // Strings pass through unchanged, with no decoding or trimming.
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
        /// Checks the runtime type with is in a fixed order and formats it with the matching
        /// XmlConvert overload; a null value or any type not listed, such as DateTimeOffset, falls
        /// through to return null.
        /// </summary>
        public static string ToXml(object value)
        {
            if (value is bool)
                return XmlConvert.ToString((bool)value);
            if (value is byte)
                return XmlConvert.ToString((byte)value);
            if (value is char)
                return XmlConvert.ToString((char)value);
            if (value is DateTime)
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Utc);
            if (value is decimal)
                return XmlConvert.ToString((decimal)value);
            if (value is double)
                return XmlConvert.ToString((double)value);
            if (value is Guid)
                return XmlConvert.ToString((Guid)value);
            if (value is short)
                return XmlConvert.ToString((short)value);
            if (value is int)
                return XmlConvert.ToString((int)value);
            if (value is long)
                return XmlConvert.ToString((long)value);
            if (value is sbyte)
                return XmlConvert.ToString((sbyte)value);
            if (value is float)
                return XmlConvert.ToString((float)value);
            // Strings are returned as they are, mirroring GetInstance.
            if (value is string)
                return (string)value;
            if (value is TimeSpan)
                return XmlConvert.ToString((TimeSpan)value);
            if (value is ushort)
                return XmlConvert.ToString((ushort)value);
            if (value is uint)
                return XmlConvert.ToString((uint)value);
            if (value is ulong)
                return XmlConvert.ToString((ulong)value);
            return null;
        }
        /// <summary>
        /// Each Convert overload catches every exception from its XmlConvert parser and returns
        /// defaultValue, so invalid or out-of-range text yields the default; for example
        /// Convert("yes", false) returns false while Convert("1", false) returns true, since XML
        /// booleans are true, false, 1 or 0.
        /// </summary>
        public static bool Convert(string value, bool defaultValue)
        {
            try
            {
                return XmlConvert.ToBoolean(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static int Convert(string value, int defaultValue)
        {
            try
            {
                // "300" gives 300, while "3.5" or "3000000000" fails to parse and returns
                // defaultValue.
                return XmlConvert.ToInt32(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static long Convert(string value, long defaultValue)
        {
            try
            {
                return XmlConvert.ToInt64(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static double Convert(string value, double defaultValue)
        {
            try
            {
                return XmlConvert.ToDouble(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static Byte Convert(string value, Byte defaultValue)
        {
            try
            {
                // Byte text above 255 or below zero overflows, which is caught and gives
                // defaultValue.
                return XmlConvert.ToByte(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static Char Convert(string value, Char defaultValue)
        {
            try
            {
                // Only a one-character string parses; an empty or longer string gives
                // defaultValue.
                return XmlConvert.ToChar(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static DateTime Convert(string value, DateTime defaultValue)
        {
            try
            {
                // Read in Utc mode, so a time with an offset is converted to UTC before it is
                // returned.
                return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Utc);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static DateTimeOffset Convert(string value, DateTimeOffset defaultValue)
        {
            try
            {
                // Keeps the offset written in the text instead of converting to UTC, unlike the
                // DateTime overload.
                return XmlConvert.ToDateTimeOffset(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static Decimal Convert(string value, Decimal defaultValue)
        {
            try
            {
                return XmlConvert.ToDecimal(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static Guid Convert(string value, Guid defaultValue)
        {
            try
            {
                return XmlConvert.ToGuid(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static Int16 Convert(string value, Int16 defaultValue)
        {
            try
            {
                return XmlConvert.ToInt16(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static Single Convert(string value, Single defaultValue)
        {
            try
            {
                return XmlConvert.ToSingle(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        public static TimeSpan Convert(string value, TimeSpan defaultValue)
        {
            try
            {
                // Expects an XML duration such as PT1H30M; the hh:mm:ss form 01:30:00 fails and
                // returns defaultValue.
                return XmlConvert.ToTimeSpan(value);
            }
            catch
            {
                return defaultValue;
            }
        }
    }
}
