/*
 * Builds an attribute name from chosen capture groups of a regex match. The arg string lists group
 * numbers separated by commas. The first capture of each group is passed through MixCase, the
 * results are joined with hyphens, and dots then become hyphens. StrConvMixCase separately
 * lowercases capitals that follow another capital.
 */
using System;
using System.Text.RegularExpressions;
using System.Text;

namespace BelneLia.ASWXL.ZALDETIA
{
	public class VarDescMatch
	{
		private string _attr = String.Empty;
		public VarDescMatch(Match match, string arg)
		{
			// Entries that fail to parse, ids at or past the group count and groups with no
			// captures are skipped silently. If nothing is collected, ToString returns the empty
			// string.
			if(arg != null && arg.Length > 0)
			{
				string[] captureIds = arg.Split(',');
				StringBuilder tmp = new StringBuilder();
				foreach(string capId in captureIds)
				{
					try
					{
						int id = int.Parse(capId);
						if(id < match.Groups.Count)
						{
							Group group = match.Groups[id];
							if(group.Captures.Count > 0)
							{
								Capture cap = group.Captures[0];
								if (cap != null)
								{
									if (tmp.Length != 0)
									{
										tmp.Append('-');
									}
									tmp.Append(ASWXL.Tools.StringUtils.MixCase(cap.Value));
								}
							}
						}
					}
					catch {}
				}
				if (tmp.Length > 0)
				{
					tmp.Replace('.', '-');
					_attr = tmp.ToString();
				}
			}
		}

		public override string ToString()
		{
			return _attr;
		}

		/// <summary>
		/// For example, "ABC dEF" becomes "Abc dEf": only an uppercase letter right after another
		/// uppercase letter is lowered, and lowercase letters or non-letters end the run.
		/// </summary>
		public static String StrConvMixCase(string input)
		{
			StringBuilder sb = new StringBuilder(input);
			bool prevLetter = false;

			for (int i = 0, len = input.Length; i < len; ++i)
			{
				char c = sb[i];
				if (Char.IsLetter(c) && Char.IsUpper(c))
				{
					if (prevLetter)
					{
						sb[i] = Char.ToLower(c);
					}
					else
					{
						prevLetter = true;
					}
				}
				else
				{
					prevLetter = false;
				}
			}
			return sb.ToString();
		}
	}
}
