/*
 * Provides strongly typed lists over CollectionBase, one per item type, each storing items in the
 * untyped InnerList and casting them back on read. Only MovementProperties carries XML
 * serialization attributes.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using Belnelia.EnterpriseConnect.BPD.Common;


namespace Belnelia.EnterpriseConnect.BPD.PrdBal {
	/// <summary>
	/// The type and its root element use the PrdBal namespace, while the indexer below carries an
	/// XmlElement attribute naming the Common namespace.
	/// </summary>
	[XmlType(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
	[XmlRoot(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal",IsNullable=false)]
	public class MovementProperties : CollectionBase
	{
		
		[XmlElement (Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public MovementProperty this[int idx]
        {
			// The cast throws InvalidCastException if something other than a MovementProperty was
			// put in through the untyped IList interface that CollectionBase exposes. An index
			// outside zero to Count minus one throws ArgumentOutOfRangeException.
			get { return (MovementProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		/// <summary>
		/// Returns the zero-based position of the new item, so on an empty list the first Add
		/// returns 0. Null and duplicate values are accepted.
		/// </summary>
		public int Add(MovementProperty value)
		{
			return InnerList.Add(value);
		}
	}
	
	
	/// <summary>
	/// Works the same way as MovementProperties, but has no XML attributes.
	/// </summary>
	public class BalanceRequestedPeriodResponseCollection : CollectionBase
	{
		public BalanceRequestedPeriodResponse this[int idx]
		{
			get { return (BalanceRequestedPeriodResponse)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		public int Add(BalanceRequestedPeriodResponse value)
		{
			return InnerList.Add(value);
		}
	}
	
	public class BalanceRequestedPeriodCollection : CollectionBase
	{
		public BalanceRequestedPeriod this[int idx]
		{
			get { return (BalanceRequestedPeriod)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		public int Add(BalanceRequestedPeriod value)
		{
			return InnerList.Add(value);
		}
	}
	
	
	/// <summary>
	/// Going through InnerList rather than List skips CollectionBase's OnInsert and OnSet hooks,
	/// here and in every sibling collection.
	/// </summary>
	public class MaterialPropertyCollection : CollectionBase
	{
		public MaterialProperty this[int idx]
		{
			get { return (MaterialProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		public int Add(MaterialProperty value)
		{
			return InnerList.Add(value);
		}
	}
	
	public class MaterialCompositionItemCollection : CollectionBase
	{
		public MaterialCompositionItem this[int idx]
		{
			get { return (MaterialCompositionItem)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		public int Add(MaterialCompositionItem value)
		{
			return InnerList.Add(value);
		}
	}
	
	
	public class InventoryItemCollection : CollectionBase
	{
		public InventoryItem this[int idx]
		{
			get { return (InventoryItem)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		public int Add(InventoryItem value)
		{
			return InnerList.Add(value);
		}
	}
	
	
	public class BalanceStreamItemCollection : CollectionBase
	{
		public BalanceStreamItem this[int idx]
		{
			get { return (BalanceStreamItem)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		public int Add(BalanceStreamItem value)
		{
			return InnerList.Add(value);
		}
	}
	
	
	public class BalanceMovementItemCollection : CollectionBase
	{
		public BalanceMovementItem this[int idx]
		{
			get { return (BalanceMovementItem)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		public int Add(BalanceMovementItem value)
		{
			return InnerList.Add(value);
		}
	}
	
	
	/// <summary>
	/// Follows the same pattern: the typed Add and indexer restrict what callers can store.
	/// </summary>
	public class BalancePeriodCollection : CollectionBase
	{
		public BalancePeriod this[int idx]
		{
			get { return (BalancePeriod)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}

		public int Add(BalancePeriod value)
		{
			return InnerList.Add(value);
		}
	}


}
