/*
 * Converts symbol and line styles to and from integers so they can be bound, and also supplies
 * display text for every ComboBoxSymbolStyle and for six LineStyle values. Convert picks the
 * direction from the value's type first and the target type second. ConvertBack simply calls
 * Convert, so the direction never depends on which of the two methods the binding calls. Symbol
 * styles go through two switch tables that pair SymbolStyle and ComboBoxSymbolStyle members with
 * the same names. Any value without a match in those tables falls back to None.
 */
using BelneLia.Visualisation.Controls.Plot;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// All members except the interface methods are static, so the lookup tables are shared by
    /// every converter instance.
    /// </summary>
    public class EnumSupport : IValueConverter
    {
        private static Dictionary<ComboBoxSymbolStyle, string> _symbolStyles;

        /// <summary>
        /// The table is built on the first read and the same instance is returned afterwards; its
        /// keys follow ComboBoxSymbolStyle declaration order, and its text adds spaces and
        /// lower-case words, as in "Triangle up".
        /// </summary>
        public static Dictionary<ComboBoxSymbolStyle, string> SymbolStyles
        {
            get
            {
                if (_symbolStyles == null)
                {
                    _symbolStyles = new Dictionary<ComboBoxSymbolStyle, string>
                        {
                            { ComboBoxSymbolStyle.None, "None" },
                            { ComboBoxSymbolStyle.Circle, "Circle" },
                            { ComboBoxSymbolStyle.Cross, "Cross" },
                            { ComboBoxSymbolStyle.Diamond, "Diamond" },
                            { ComboBoxSymbolStyle.Dot, "Dot" },
                            { ComboBoxSymbolStyle.Plus, "Plus" },
                            { ComboBoxSymbolStyle.Square, "Square" },
                            { ComboBoxSymbolStyle.TriangleUp, "Triangle up" },
                            { ComboBoxSymbolStyle.TriangleDown, "Triangle down" },
                            { ComboBoxSymbolStyle.FilledCircle, "Filled circle" },
                            { ComboBoxSymbolStyle.FilledDiamond, "Filled diamond" },
                            { ComboBoxSymbolStyle.FilledSquare, "Filled square" },
                            { ComboBoxSymbolStyle.FilledTriangleUp, "Filled triangle up" },
                            { ComboBoxSymbolStyle.FilledTriangleDown, "Filled triangle down" }
                        };
                }

                return _symbolStyles;
            }
        }

        private static Dictionary<LineStyle, string> _lineStyles;

        /// <summary>
        /// The table is built lazily, like SymbolStyles, and holds display text for six LineStyle
        /// values, None through DashDotDot.
        /// </summary>
        public static Dictionary<LineStyle, string> LineStyles
        {
            get
            {
                if (_lineStyles == null)
                {
                    _lineStyles = new Dictionary<LineStyle, string>()
                        {
                            { LineStyle.None, "None" },
                            { LineStyle.Solid, "Solid" },
                            { LineStyle.Dot, "Dot" },
                            { LineStyle.Dash, "Dash" },
                            { LineStyle.DashDot, "Dash dot" },
                            { LineStyle.DashDotDot, "Dash dot dot" }
                        };
                }

                return _lineStyles;
            }
        }

        /// <summary>
        /// The value-type checks run before the target-type checks, so a SymbolStyle or LineStyle
        /// value always becomes an int even when the target type asks for a style.
        /// </summary>
        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is SymbolStyle)
            {
                // Example: SymbolStyle.FilledCircle maps to ComboBoxSymbolStyle.FilledCircle,
                // which is tenth in declaration order, so the result is 9.
                return (int)SymbolStyleToComboBox((SymbolStyle)value);
            }

            if (value is LineStyle)
            {
                // Returns the LineStyle's underlying integer without any remapping, so its index
                // follows LineStyle's own numbering.
                return (int)value;
            }

            // Reached only when the value is not already a style, for example an int coming back
            // from a selector.
            if (targetType == typeof(LineStyle))
            {
                return (LineStyle)value;
            }

            if (targetType == typeof(SymbolStyle))
            {
                // The value is first cast to ComboBoxSymbolStyle and then mapped by name, so 9
                // becomes FilledCircle and then SymbolStyle.FilledCircle.
                return ComboBoxToSymbolStyle((ComboBoxSymbolStyle)value);
            }

            // Values that match no rule, such as null or other types, are returned as they came.
            return value;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // Passing the binding's target type back into Convert is what turns an int into a
            // style in this direction.
            return Convert(value, targetType, parameter, culture);
        }

        /// <summary>
        /// Maps each SymbolStyle to the ComboBoxSymbolStyle of the same name; this keeps the
        /// integer index tied to ComboBoxSymbolStyle order rather than to SymbolStyle's numbering.
        /// </summary>
        private static ComboBoxSymbolStyle SymbolStyleToComboBox(SymbolStyle symbolStyle)
        {
            switch (symbolStyle)
            {
                case SymbolStyle.Circle:
                    return ComboBoxSymbolStyle.Circle;
                case SymbolStyle.Cross:
                    return ComboBoxSymbolStyle.Cross;
                case SymbolStyle.Diamond:
                    return ComboBoxSymbolStyle.Diamond;
                case SymbolStyle.Dot:
                    return ComboBoxSymbolStyle.Dot;
                case SymbolStyle.Plus:
                    return ComboBoxSymbolStyle.Plus;
                case SymbolStyle.Square:
                    return ComboBoxSymbolStyle.Square;
                case SymbolStyle.TriangleUp:
                    return ComboBoxSymbolStyle.TriangleUp;
                case SymbolStyle.TriangleDown:
                    return ComboBoxSymbolStyle.TriangleDown;
                case SymbolStyle.FilledCircle:
                    return ComboBoxSymbolStyle.FilledCircle;
                case SymbolStyle.FilledDiamond:
                    return ComboBoxSymbolStyle.FilledDiamond;
                case SymbolStyle.FilledSquare:
                    return ComboBoxSymbolStyle.FilledSquare;
                case SymbolStyle.FilledTriangleUp:
                    return ComboBoxSymbolStyle.FilledTriangleUp;
                case SymbolStyle.FilledTriangleDown:
                    return ComboBoxSymbolStyle.FilledTriangleDown;
                default:
                    // SymbolStyle.None and any SymbolStyle member not listed above end up as None,
                    // index 0.
                    return ComboBoxSymbolStyle.None;
            }
        }

        /// <summary>
        /// This is the reverse of SymbolStyleToComboBox, and the two switch tables must be kept in
        /// step so that a round trip returns the same style.
        /// </summary>
        private static SymbolStyle ComboBoxToSymbolStyle(ComboBoxSymbolStyle symbolStyle)
        {
            switch (symbolStyle)
            {
                case ComboBoxSymbolStyle.Circle:
                    return SymbolStyle.Circle;
                case ComboBoxSymbolStyle.Cross:
                    return SymbolStyle.Cross;
                case ComboBoxSymbolStyle.Diamond:
                    return SymbolStyle.Diamond;
                case ComboBoxSymbolStyle.Dot:
                    return SymbolStyle.Dot;
                case ComboBoxSymbolStyle.Plus:
                    return SymbolStyle.Plus;
                case ComboBoxSymbolStyle.Square:
                    return SymbolStyle.Square;
                case ComboBoxSymbolStyle.TriangleUp:
                    return SymbolStyle.TriangleUp;
                case ComboBoxSymbolStyle.TriangleDown:
                    return SymbolStyle.TriangleDown;
                case ComboBoxSymbolStyle.FilledCircle:
                    return SymbolStyle.FilledCircle;
                case ComboBoxSymbolStyle.FilledDiamond:
                    return SymbolStyle.FilledDiamond;
                case ComboBoxSymbolStyle.FilledSquare:
                    return SymbolStyle.FilledSquare;
                case ComboBoxSymbolStyle.FilledTriangleUp:
                    return SymbolStyle.FilledTriangleUp;
                case ComboBoxSymbolStyle.FilledTriangleDown:
                    return SymbolStyle.FilledTriangleDown;
                default:
                    // ComboBoxSymbolStyle.None and any integer outside the declared members give
                    // SymbolStyle.None.
                    return SymbolStyle.None;
            }
        }
    }
}
