/*
 * Holds a numeric display format as a precision and a FormatOption, both stored in dependency
 * properties so they can be bound. The pair is rendered two ways: ShortTermText yields
 * printf-style text such as %.2f, and GetFormatString yields a .NET numeric format string such as
 * f2. ParseShortTermText turns printf-style text back into an instance and falls back to defaults
 * for any part it cannot read.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.GridForms.Dialogs
{
    public class FormatSpecification : DependencyObject
    {
        /// <summary>
        /// the significant number of decimal values
        /// </summary>
        public int Precision
        {
            // PrecisionProperty is registered without metadata, so an instance built by the
            // parameterless constructor starts at 0.
            get { return (int)GetValue(PrecisionProperty); }
            set { SetValue(PrecisionProperty, value); }
        }

        /// <summary>
        /// the format option of the represented type.
        /// </summary>
        public FormatOption FormatOption
        {
            get { return (FormatOption)GetValue(FormatOptionProperty); }
            set { SetValue(FormatOptionProperty, value); }
        }

        /// <summary>
        /// Return a string like this: %.2f
        /// </summary>
        public string ShortTermText
        {
            // Builds "%." plus the precision plus a letter, so Precision 3 with Exponent gives
            // %.3e. An option outside the three cases gets no letter and leaves %.3.
            get
            {
                StringBuilder stringBuilder = new StringBuilder(@"%.");
                stringBuilder.Append(this.Precision);
                switch (this.FormatOption)
                {
                    case FormatOption.Exponent:
                        {
                            stringBuilder.Append('e');
                            break;
                        }
                    case FormatOption.Fixed:
                        {
                            stringBuilder.Append('f');
                            break;
                        }
                    case FormatOption.General:
                        {
                            stringBuilder.Append('g');
                            break;
                        }

                }
                return stringBuilder.ToString();
            }
        }

        public FormatSpecification()
        {
        }

        public FormatSpecification(FormatOption formatOption, int precision)
        {
            this.FormatOption = formatOption;
            this.Precision = precision;
        }

        /// <summary>
        /// Uses the same mapping as ShortTermText without the %. prefix, so Fixed with 4 gives f4.
        /// Every option other than Fixed and Exponent yields the g form.
        /// </summary>
        public string GetFormatString()
        {
            if (this.FormatOption == FormatOption.Fixed)
            {
                return String.Format("f{0}", this.Precision);
            }
            if (this.FormatOption == FormatOption.Exponent)
            {
                return String.Format("e{0}", this.Precision);
            }
            return String.Format("g{0}", this.Precision);
        }

        public static FormatSpecification ParseShortTermText(string shortTermText)
        {
            // The defaults are Precision 2 and, from the registered metadata, FormatOption Fixed,
            // and they remain whenever the text does not parse.
            FormatSpecification result = new FormatSpecification { Precision = 2 };
            if (!string.IsNullOrWhiteSpace(shortTermText))
            {
                string newShortTermText = shortTermText.Trim();
                if (newShortTermText.StartsWith(@"%."))
                {
                    string remainTemp = newShortTermText.Substring(2).Trim();
                    if (!string.IsNullOrEmpty(remainTemp))
                    {
                        // Everything except the last character is taken as the precision digits,
                        // so %.4e gives 4 and then e selects Exponent. %.e leaves nothing to parse
                        // and keeps the defaults.
                        char[] firstChars = remainTemp.Substring(0, remainTemp.Length - 1).ToCharArray();
                        int precision = 0;
                        if (Int32.TryParse(new string(firstChars), out precision))
                        {
                            result.Precision = precision;
                            // The precision has already been kept at this point, so %.3x yields
                            // Precision 3 with the option still Fixed.
                            char lastChar = remainTemp.Last();
                            if (lastChar == 'e')
                            {
                                result.FormatOption = FormatOption.Exponent;
                            }
                            else if (lastChar == 'f')
                            {
                                result.FormatOption = FormatOption.Fixed;
                            }
                            else if (lastChar == 'g')
                            {
                                result.FormatOption = FormatOption.General;
                            }
                        }
                    }
                }
            }
            return result;
        }

        // Using a DependencyProperty as the backing store for Precision.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PrecisionProperty =
            DependencyProperty.Register("Precision", typeof(int), typeof(FormatSpecification));

        // Using a DependencyProperty as the backing store for FormatOption.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty FormatOptionProperty =
            DependencyProperty.Register("FormatOption", typeof(FormatOption), typeof(FormatSpecification), new UIPropertyMetadata(FormatOption.Fixed));
    }


}
