using System;
using System.Collections.Generic;
using System.Text;

namespace Belnelia.ABE.Datasheets.Compiler
{
    public static class Common
    {
        private const string TrueIntValue = "1";
        private static bool isDebug = false;
        public static int A4BaseWidth = 595;
        public static int A4BaseHeight = 842;
        public static readonly string UnderReapeatAreaClass = "under-reapeat-area";
        public static readonly string Repeated = "repeated";
        public static readonly string RepeatContainer = "repeat-container";
        public static readonly double DefaultPDFScale = 0.27;
        public static readonly int DefaultA4BaseWidth = 595;
        public static readonly int DefaultA4BaseHeight = 842;
        public static double PDFScale = DefaultPDFScale;
        public const int PaddingY = 60;
        public const int PaddingX = 75;
        public const double Scale = 0.8;
        public const double PDFFontScale = 1.0;
        public const string JSONPropertySeparator = ",\r\n";

        public static double Unite(this string str, double added)
        {
            if (string.IsNullOrEmpty(str))
                return added;

            // Parsing uses the current culture and throws on text that is not a number, while a
            // null or empty string counts as zero.
            return double.Parse(str) + added;
        }

        /// <summary>
        /// Padding is added before scaling: "100" with 75 and 0.27 gives (100 + 75) * 0.27 = 47.25,
        /// and an empty string gives 75 * 0.27 = 20.25.
        /// </summary>
        public static double Unite(this string str, double added, double scale)
        {
            if (string.IsNullOrEmpty(str))
                return added * scale;

            return (double.Parse(str) + added) * scale;
        }

        public static int Round(this double d)
        {
            // Midpoints round away from zero, so 2.5 gives 3 and -2.5 gives -3, rather than the
            // banker's 2 and -2.
            return (int)Math.Round(d, MidpointRounding.AwayFromZero);
        }

        public static int Floor(this double d)
        {
            return (int)Math.Floor(d);
        }

        public static int Ceiling(this double d)
        {
            return (int)Math.Ceiling(d);
        }

        public static double ToDouble(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;

            return double.Parse(str);
        }

        public static int ToInt(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;

            return int.Parse(str);
        }

        public static double Unite(this double val)
        {
            // Uses the same rounding as Round, but the whole number comes back as a double, so 4.5
            // gives 5.0.
            return (int)Math.Round(val, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Define extension method Append for StringBuilder
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="values"></param>
        public static void Append(this StringBuilder sb, params string[] values)
        {
            // A single-string call resolves to StringBuilder's own Append, so this extension is
            // reached only with several strings. The Concat result then goes to the instance
            // overload, not back here.
            sb.Append(string.Concat(values));
        }

        /// <summary>
        /// Define extension method AppendLine for StringBuilder
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="values"></param>
        public static void AppendLine(this StringBuilder sb, params string[] values)
        {
            // As with Append, the inner call resolves to the instance AppendLine(string), so there
            // is no recursion.
            sb.AppendLine(string.Concat(values));
        }

        public static bool IsTure(this string str)
        {
            // Only the exact string "1" is true; null, "true" and " 1" are all false.
            return TrueIntValue.Equals(str);
        }

        public static bool IsDebug
        {
            get
            {
                return isDebug;
            }
        }

        public static string Lower(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            return str.ToLower();
        }

        public static string ToHtmlVerticalAlignment(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            str = str.ToLower();

            // Only "center" is mapped, to the CSS value "middle"; other values such as "Top" are
            // just lowercased.
            return str == @"center" ? @"middle" : str;
        }

        /// <summary>
        /// Get Right and Bottom.
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static RightBottom GetRightBottom(this IEnumerable<Point> points)
        {
            // Starting at 0 means an empty sequence yields (0, 0) and negative coordinates never
            // lower the result; for points (3, 8) and (5, 2), the result is right 5, bottom 8.
            int right = 0, bottom = 0;
            foreach (var point in points)
            {
                if (point.X > right)
                    right = point.X;

                if (point.Y > bottom)
                    bottom = point.Y;
            }
            return new RightBottom(right, bottom);
        }

        /// <summary>
        /// Get Top and Left.
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static TopLeft GetTopLeft(this IEnumerable<Point> points)
        {
            // Starting at int.MaxValue means an empty sequence yields (int.MaxValue,
            // int.MaxValue); for points (3, 8) and (5, 2), the result is left 3, top 2.
            int left = int.MaxValue, top = int.MaxValue;
            foreach (var point in points)
            {
                if (point.X < left)
                    left = point.X;

                if (point.Y < top)
                    top = point.Y;
            }
            return new TopLeft(left, top);
        }

        /// <summary>
        /// Invariant formatting keeps a dot as the decimal separator whatever the machine culture,
        /// so 1.5 always prints "1.5".
        /// </summary>
        public static string ToInvariantCultureString(this int val)
        {
            return val.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        }
        public static string ToInvariantCultureString(this float val)
        {
            return val.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        }
        public static string ToInvariantCultureString(this double val)
        {
            return val.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        }

        public static string ToText(this List<Element> elems)
        {
            var sb = new StringBuilder();
            foreach (Element elem in elems)
            {
                // Elements are joined with no separator.
                sb.Append(elem.ToString());
            }
            return sb.ToString();
        }

    }
}
