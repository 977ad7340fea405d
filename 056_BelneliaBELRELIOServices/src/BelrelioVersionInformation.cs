/*
 * Holds a major and minor version number and a publish date in public fields; the empty
 * constructor leaves them at their defaults.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	public class BelrelioVersionInformation
	{
		public int majorVersion;
		public int minorVersion;
		public DateTime publishDate;

		public BelrelioVersionInformation() {}

		public BelrelioVersionInformation(int majorVersion, int minorVersion, DateTime publishDate)
		{
			this.majorVersion = majorVersion;
			this.minorVersion = minorVersion;
			this.publishDate = publishDate;
		}
	}
}
