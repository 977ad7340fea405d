namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	/// <summary>
	/// Extension methods for IEnumerable.
	/// </summary>
	public static class EnumerableExtensions
	{
		/// <summary>
		/// Converts to list even if enumerable is null.
		/// </summary>
		/// <param name="source">Enumerable to convert to list.</param>
		public static IList<T> ToListAnyway<T>(this IEnumerable<T> source)
		{
			if (source == null)
			{
				return new List<T>();
			}

			return new List<T>(source);
		}
	}

	/// <summary>
	/// Extension methods for StringBuilder.
	/// </summary>
	public static class StringBuilderExtensions
	{
		/// <summary>
		/// Appends the specified text if the string builder is not empty.
		/// </summary>
		public static StringBuilder AppendIfNotEmpty(this StringBuilder sb, string text)
		{
			if (sb == null)
			{
				throw new ArgumentNullException("sb");
			}

			if (sb.Length > 0)
			{
				sb.Append(text);
			}

			return sb;
		}
	}

	/// <summary>
	/// Comparer methods for alphanumeric strings.
	/// </summary>
	public static class StringComparerMethods
	{
		#region Private Methods

		/// <summary>
		/// Compares character by character until the first digit in either string. When both have a
		/// digit at the same position, the rest is compared by AlphaCompareText, and a digit sorts
		/// before a non-digit.
		/// </summary>
		private static int CompareString(string first, string second)
		{
			if (string.IsNullOrWhiteSpace(first))
			{
				if (string.IsNullOrWhiteSpace(second))
				{
					return 0;
				}
				else
				{
					return -1;
				}
			}
			if (string.IsNullOrWhiteSpace(second))
			{
				return 1;
			}

			var a = first.Trim();
			var b = second.Trim();
			int flen = a.Length, slen = b.Length;
			for (int i = 0; i < int.MaxValue; i++)
			{
				// When one string is a prefix of the other, the shorter sorts first.
				if ((i >= flen) || (i >= slen))
				{
					return flen.CompareTo(slen);
				}
				var c = a[i];
				var d = b[i];
				var c2 = char.IsNumber(c);
				var d2 = char.IsNumber(d);
				if (c2 && d2)
				{
					return AlphaCompareText(a.Substring(i), b.Substring(i));
				}
				else if (c2)
				{
					return -1;
				}
				else if (d2)
				{
					return 1;
				}
				else if (c != d)
				{
					return c.CompareTo(d);
				}
			}
			return 0;
		}

		/// <summary>
		/// Splits a leading run of digits from the rest. Example: "12abc" gives (12, "abc"), "abc"
		/// gives (null, "abc"), and "42" gives (42, null). A digit run that cannot be parsed as
		/// an int gives int.MaxValue.
		/// </summary>
		private static Tuple<int?, string> Extract(string text)
		{
			int? number = null;
			string remainder = null;
			for (int i = 0; i < text.Length; i++)
			{
				if (char.IsNumber(text[i]))
				{
					if (i == text.Length - 1)
					{
						number = ParseLeading(text);
						break;
					}
					continue;
				}
				if (i == 0)
				{
					remainder = text;
					break;
				}
				number = ParseLeading(text.Substring(0, i));
				remainder = text.Substring(i, text.Length - i);
				break;
			}
			return new Tuple<int?, string>(number, remainder);
		}

		/// <summary>
		/// Parses a run of digits, giving int.MaxValue when it cannot be parsed as an int.
		/// </summary>
		private static int ParseLeading(string digits)
		{
			int value;
			return int.TryParse(digits, out value) ? value : int.MaxValue;
		}

		#endregion

		/// <summary>
		/// Alphanumeric compare function.
		/// </summary>
		/// <param name="first">First string to compare.</param>
		/// <param name="second">Second string to compare.</param>
		public static int AlphaCompareText(string first, string second)
		{
			if (string.IsNullOrWhiteSpace(first))
			{
				if (string.IsNullOrWhiteSpace(second))
				{
					return 0;
				}
				else
				{
					return -1;
				}
			}
			if (string.IsNullOrWhiteSpace(second))
			{
				return 1;
			}

			var ea = Extract(first.Trim());
			var eb = Extract(second.Trim());

			if (ea.Item1 == null && eb.Item1 == null)
			{
				return CompareString(ea.Item2, eb.Item2);
			}

			if (ea.Item1 == null)
			{
				return 1;
			}

			if (eb.Item1 == null)
			{
				return -1;
			}

			if (ea.Item1 == eb.Item1)
			{
				return CompareString(ea.Item2, eb.Item2);
			}

			return ea.Item1.Value.CompareTo(eb.Item1.Value);
		}
	}
}
