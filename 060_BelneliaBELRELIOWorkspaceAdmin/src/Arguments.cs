using System;
using System.Collections.Specialized;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Parses "-name value", "/name value", "--name=value" and "-name:value"; a name with no
	/// value reads as "true", an absent name as null.
	/// </summary>
	public class Arguments
	{
		private StringDictionary parameters = new StringDictionary();

		public Arguments(string[] args)
		{
			string name = null;
			foreach (string arg in args)
			{
				if (arg.StartsWith("-") || arg.StartsWith("/"))
				{
					if (name != null) parameters[name] = "true";
					name = arg.TrimStart('-', '/');
					int split = name.IndexOfAny(new char[] { '=', ':' });
					if (split >= 0)
					{
						parameters[name.Substring(0, split)] = name.Substring(split + 1);
						name = null;
					}
				}
				else if (name != null)
				{
					parameters[name] = arg.Trim('"');
					name = null;
				}
			}
			if (name != null) parameters[name] = "true";
		}

		public string this[string name]
		{
			get { return parameters[name]; }
		}
	}
}
