/*
 * Orders TableTemplate objects by Name, using culture-sensitive String.Compare, so that
 * non-generic sorting can use them.
 */
using System;
using System.Collections;

namespace BelneLia.ASWXL.Data
{
	internal class TableTemplateCompare : IComparer
	{
		#region IComparer Members

		public int Compare(object x, object y)
		{
			TableTemplate tt1 = x as TableTemplate;
			TableTemplate tt2 = y as TableTemplate;

			if (tt1 != null && tt2 != null)
			{
				return String.Compare(tt1.Name, tt2.Name);
			}

			// If either argument is null or is not a TableTemplate, the result is always -1.
			return -1;

		}

		#endregion
	}
}
