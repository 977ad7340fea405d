/*
 * Mutable string pair; the configuration loader fills one per custom parameter, later looked up
 * case-insensitively by name.
 */
using System;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for NameValuePair.
	/// </summary>
	[Serializable]
	public class NameValuePair
	{
		public string name;
		public string val;

		public NameValuePair()
		{
		}

		public NameValuePair(string name, string val)
		{
			this.name = name;
			this.val = val;
		}
	}
}
