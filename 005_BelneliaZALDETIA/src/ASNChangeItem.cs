/*
 * Records one change to a cache attribute: the entry index, the attribute index, the new
 * FIAttribute, and whether it sets or resets. Items order by entry index, then by attribute index,
 * so a sorted list groups changes by entry.
 */
using System;

namespace Belnelia.ZALDETIA
{
	public class ASNChangeItem
		: IComparable
	{
		public int Index;
		public int AttributeIndex;
		public ChangeType Type;
		public FIAttribute Value;

		public ASNChangeItem(int Index, int Attribute, FIAttribute Value)
		{
			this.Index = Index;
			this.AttributeIndex = Attribute;
			this.Value = Value;
			// Without an explicit type, the change is a Set.
			Type = ChangeType.Set;
		}

		public ASNChangeItem(int Index, int Attribute, FIAttribute Value, ChangeType Type)
		{
			this.Index = Index;
			this.AttributeIndex = Attribute;
			this.Value = Value;
			this.Type = Type;
		}

		public int CompareTo(ASNChangeItem obj)
		{
			int diff;
			diff = this.Index - obj.Index;
			if (diff != 0)
				if (diff < 0) return -1;
				else return 1;
			diff = this.AttributeIndex - obj.AttributeIndex;
			if (diff != 0)
				if (diff < 0) return -1;
				else return 1;
			return 0;
		}
		int IComparable.CompareTo(Object obj)
		{
			return CompareTo((ASNChangeItem) obj);
		}

		public enum ChangeType
		{
			NotSet = 0,
			Set = 1,
			Reset = 2
		}
	}
}
