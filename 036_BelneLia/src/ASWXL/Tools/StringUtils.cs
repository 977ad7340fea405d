using System;
using System.Collections;
using System.Text;

namespace BelneLia.ASWXL.Tools
{
	/// <summary>
	/// Utility class to manipulate strings to satisfy our generator needs
	/// </summary>
	public class StringUtils
	{
		/// <summary>
		/// Splits a given string into an array of strings, where it finds "line breaks"
		/// </summary>
		/// <param name="lines">The string to split</param>
		/// <returns>An array with each line</returns>
		public static string[] SplitLines(string lines)
		{
			// A null input returns null rather than an empty array.
			if (lines == null)
				return null;

			string s = lines;
			System.Collections.ArrayList nlList = new System.Collections.ArrayList();
			int i, iStart;
			// Each pass takes one line and then skips its terminator. CRLF, a lone CR and a lone
			// LF each count as a single break.
			for (i = 0; i < s.Length; i = iStart)
			{
				iStart = i;
				for ( ; iStart < s.Length; iStart++)
				{
					char ch = s[iStart];
					if (ch == '\r' || ch == '\n')
						break;
				}
				string line = s.Substring(i, iStart - i);
				nlList.Add(line);
				// CR is skipped before LF so that CRLF is treated as one break. For example,
				// "a\r\nb" gives {"a","b"}.
				if (iStart < s.Length && s[iStart] == '\r')
					iStart++;
				if (iStart < s.Length && s[iStart] == '\n')
					iStart++;
			}
			// A trailing break adds a final empty line, so "a\n" gives {"a",""}. An empty input
			// gives an empty array.
			if (s.Length > 0)
			{
				if (s[s.Length - 1] == '\r' || s[s.Length - 1] == '\n')
					nlList.Add(String.Empty);
			}
			return (string[])nlList.ToArray(typeof(string));
		}

		/// <summary>
		/// Splits a string into lines based on Win CR/LF.
		/// </summary>
		/// <param name="lines">String with \r\n embedded to split</param>
		/// <returns>Per line split array</returns>
		public static string[] SplitLines2(string lines)
		{
			// This splits on every CR and LF separately, so "a\r\nb" gives {"a","","b"}. This
			// differs from SplitLines.
			return(lines.Split('\n', '\r'));
		}

		/// <summary>
		/// Joins an array of strings into one big string by adding a "line break" char 
		/// at the end of each string
		/// </summary>
		/// <param name="lines">Lines to join</param>
		/// <returns>The resulting joined string.</returns>
		public static string JoinLines(string[] lines)
		{
			// Both null and an empty array return an empty string. Separators go only between
			// lines, with none after the last.
			if (lines == null || lines.Length == 0)
				return(string.Empty);

			StringBuilder sb = new StringBuilder(lines[0]);
			for (int i = 1; i <  lines.Length; i++ )
			{
				sb.Append("\r\n");
				sb.Append(lines[i]);
			}

			return(sb.ToString());
		}
		/// <summary>
		/// Joins an array of strings into one big string by adding a "line break" char 
		/// at the end of each string
		/// </summary>
		/// <param name="lines">Lines to join</param>
		/// <returns>The resulting joined string.</returns>
		public static string JoinLines2(string[] lines)
		{
			return String.Join("\r\n", lines);
		}
		/// <summary>
		/// Capitalises the first letter of each run of letters and lowercases the rest of the run.
		/// Any character that is not a letter starts a new word, so "o'neil-SMITH" becomes
		/// "O'Neil-Smith".
		/// </summary>
		public static string MixCase(string input)
		{
			StringBuilder sb = new StringBuilder(input);
			bool caseFlip = false;
			int len = input.Length;
			for (int i = 0; i < len; i++)
			{
				char c = sb[i];
				if (Char.IsLetter(c))
				{
					if (caseFlip)
						sb[i] = Char.ToLower(c);
					else
					{
						sb[i] = Char.ToUpper(c);
						caseFlip = true;
					}
				}
				else
				{
					caseFlip = false;
				}
			}
			return sb.ToString();
		}
	}

}
