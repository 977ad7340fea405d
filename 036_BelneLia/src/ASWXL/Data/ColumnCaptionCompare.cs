/*
 * Orders DataColumn objects by their caption text so that non-generic sorting can use them.
 */
using System;
using System.Collections;
using System.Data;

namespace BelneLia.ASWXL.Data
{
	internal class ColumnCaptionCompare : IComparer
	{
		public int Compare(object First, object Second)
		{
			// An argument that is not a DataColumn throws InvalidCastException here.
			DataColumn col1 = ((DataColumn)(First));
			DataColumn col2 = ((DataColumn)(Second));

			return col1.Caption.ToString().CompareTo(col2.Caption.ToString());

		}
	}
}
