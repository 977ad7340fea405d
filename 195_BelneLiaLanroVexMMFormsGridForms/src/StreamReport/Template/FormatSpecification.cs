/*
 * Describes a number format as an option (fixed, exponent or general) plus a precision, in two
 * text forms. The short form, such as "f2", "e3" or "g4", is written by ToString and read by
 * Parse. The C-style form, such as "%.2f", is written by ShortTermText and read by
 * ParseShortTermText. For example, Exponent with precision 3 gives "e3" and "%.3e", and both parse
 * back to the same values.
 */
using System.Linq;
using System.Text;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
	public class FormatSpecification : DependencyObject
	{
		/// <summary>
		/// Precision has no metadata and defaults to 0, while ParseShortTermText starts it at 2.
		/// </summary>
		public static readonly DependencyProperty PrecisionProperty = DependencyProperty.Register("Precision", typeof(int), typeof(FormatSpecification));

		public static readonly DependencyProperty FormatOptionProperty = DependencyProperty.Register("FormatOption", typeof(FormatOption), typeof(FormatSpecification), new UIPropertyMetadata(FormatOption.Fixed));

		public int Precision
		{
			get
			{
				return (int)GetValue(PrecisionProperty);
			}
			set
			{
				SetValue(PrecisionProperty, value);
			}
		}

		public FormatOption FormatOption
		{
			get
			{
				return (FormatOption)GetValue(FormatOptionProperty);
			}
			set
			{
				SetValue(FormatOptionProperty, value);
			}
		}

		public string ShortTermText
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder("%.");
				stringBuilder.Append(Precision);
				// An option outside these three cases appends no letter, giving for example "%.2".
				switch (FormatOption)
				{
				case FormatOption.Exponent:
					stringBuilder.Append('e');
					break;
				case FormatOption.Fixed:
					stringBuilder.Append('f');
					break;
				case FormatOption.General:
					stringBuilder.Append('g');
					break;
				}
				return stringBuilder.ToString();
			}
		}

		public FormatSpecification()
		{
		}

		public FormatSpecification(FormatOption formatOption, int precision)
		{
			FormatOption = formatOption;
			Precision = precision;
		}

		public override string ToString()
		{
			// Any option other than Fixed or Exponent is written with "g".
			if (FormatOption == FormatOption.Fixed)
			{
				return string.Format("f{0}", Precision);
			}
			if (FormatOption == FormatOption.Exponent)
			{
				return string.Format("e{0}", Precision);
			}
			return string.Format("g{0}", Precision);
		}

		public static FormatSpecification Parse(string text)
		{
			if (!string.IsNullOrWhiteSpace(text))
			{
				FormatSpecification formatSpecification = new FormatSpecification();
				string text2 = text.Trim().ToLower();
				// The first character picks the option, and any letter other than 'e' or 'g' gives
				// Fixed; for example, "E4" gives Exponent 4 and "x9" gives Fixed 9.
				char c = text2.FirstOrDefault();
				if (c == 'e')
				{
					formatSpecification.FormatOption = FormatOption.Exponent;
				}
				else if (c == 'g')
				{
					formatSpecification.FormatOption = FormatOption.General;
				}
				else
				{
					formatSpecification.FormatOption = FormatOption.Fixed;
				}
				if (text2.Length > 1)
				{
					string s = text2.Substring(1);
					int result = 0;
					// An unparsable remainder leaves precision at 0, so "fx" gives Fixed with
					// precision 0.
					if (int.TryParse(s, out result))
					{
						formatSpecification.Precision = result;
					}
				}
				return formatSpecification;
			}
			return null;
		}

		public static FormatSpecification ParseShortTermText(string shortTermText)
		{
			// Starts at precision 2 with the default Fixed option and is returned unchanged when
			// the text does not have the shape "%.<n><letter>".
			FormatSpecification formatSpecification = new FormatSpecification
			{
				Precision = 2
			};
			if (!string.IsNullOrWhiteSpace(shortTermText))
			{
				string text = shortTermText.ToLower().Trim();
				if (text.StartsWith("%"))
				{
					int num = text.IndexOf('.');
					if (num >= 0 && text.Length > num + 1)
					{
						string text2 = text.Substring(num + 1).Trim();
						if (!string.IsNullOrEmpty(text2))
						{
							// The last character is the letter and the text between it and the dot
							// is the precision. For example, "%.3e" gives s "3" and Exponent 3.
							// Letters other than 'e' and 'f' give General, and "%.e" fails to
							// parse, so the defaults stay.
							string s = text2.Substring(0, text2.Length - 1);
							int result = 0;
							if (int.TryParse(s, out result))
							{
								formatSpecification.Precision = result;
								char c = text2.Last();
								if (c == 'e')
								{
									formatSpecification.FormatOption = FormatOption.Exponent;
								}
								else if (c == 'f')
								{
									formatSpecification.FormatOption = FormatOption.Fixed;
								}
								else
								{
									formatSpecification.FormatOption = FormatOption.General;
								}
							}
						}
					}
				}
			}
			return formatSpecification;
		}
	}
}
