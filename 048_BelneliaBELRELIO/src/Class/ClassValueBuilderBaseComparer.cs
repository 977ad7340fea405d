/*
 * Orders class value builders by ascending SortIndex, so 3 against 7 gives -4; if either argument
 * is not a builder, the two count as equal.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;
	using System.Collections;

	internal class ClassValueBuilderBaseComparer : IComparer
	{

		public ClassValueBuilderBaseComparer() {}

		public int Compare(Object x, Object y) {
			int retValue = 0;
			if (x is IClassValueBuilderBase && y is IClassValueBuilderBase) {
				retValue = ((IClassValueBuilderBase)x).SortIndex - ((IClassValueBuilderBase)y).SortIndex;
			}
			return retValue;
		}
	}
}
