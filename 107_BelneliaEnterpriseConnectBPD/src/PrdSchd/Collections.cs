/*
 * Typed lists for the production-schedule model: each class wraps the ArrayList that
 * CollectionBase keeps in InnerList, adding an indexer that casts on read and an Add that returns
 * the new item's position. Count, Clear, RemoveAt and enumeration come from CollectionBase
 * unchanged.
 */
using System.Collections;
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class QuantityCollection : CollectionBase
	{
		public QuantityCollection()
		{
		}
		public Belnelia.EnterpriseConnect.BPD.Common.Quantity this[int idx]
		{
			// The cast fails with InvalidCastException if an object of another type was put in
			// through CollectionBase's non-generic IList interface.
			get{ return (Belnelia.EnterpriseConnect.BPD.Common.Quantity) this.InnerList[idx];}
			// Replaces an existing slot only, so it cannot append: an index below zero or equal to
			// or above Count throws ArgumentOutOfRangeException.
			set{ this.InnerList[idx] = value;}
		}
		public int Add(Belnelia.EnterpriseConnect.BPD.Common.Quantity value)
		{
			// Writes straight to InnerList, so CollectionBase's OnValidate and OnInsert hooks are
			// not called. The result is the zero-based index, e.g. 2 when two items were already
			// present.
			return this.InnerList.Add(value);
		}
	}
	// Equipment-Actual Collections

	public class EquipmentActualPropertyCollection : CollectionBase 
	{
		public EquipmentActualProperty this[int idx] 
		{
			// A null given to Add is stored, and reading it back here returns null because the
			// cast lets null through.
			get{ return (EquipmentActualProperty) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(EquipmentActualProperty value) 
		{
			return this.InnerList.Add(value);
		}
	}


	public class ProductionResponseCollection : CollectionBase 
	{
		public ProductionResponse this[int idx] 
		{
			get{ return (ProductionResponse) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(ProductionResponse value) 
		{
			// No duplicate check is made; adding the same response twice gives it two indexes, and
			// Count grows by two.
			return this.InnerList.Add(value);
		}
	}

	public class SegmentResponseCollection : CollectionBase 
	{
		public SegmentResponse this[int idx] 
		{
			get{ return (SegmentResponse) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(SegmentResponse value) 
		{
			// The items keep the order of the Add calls, so index 0 is always the first one added
			// that has not been removed.
			return this.InnerList.Add(value);
		}
	}

	public class ProductionDataCollection : CollectionBase 
	{
		public ProductionData this[int idx] 
		{
			get{ return (ProductionData) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(ProductionData value) 
		{
			// After a RemoveAt from CollectionBase, the later items move down one place, so an
			// index returned by Add earlier can then point at a different item.
			return this.InnerList.Add(value);
		}
	}


	public class PersonnelActualCollection : CollectionBase 
	{
		public PersonnelActual this[int idx] 
		{
			get{ return (PersonnelActual) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(PersonnelActual value) 
		{
			return this.InnerList.Add(value);
		}
	}

// Actual Collections

	public class EquipmentActualCollection : CollectionBase 
	{
		public EquipmentActual this[int idx] 
		{
			get{ return (EquipmentActual) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(EquipmentActual value) 
		{
			return this.InnerList.Add(value);
		}
	}

	public class MaterialProducedActualCollection : CollectionBase 
	{
		public MaterialProducedActual this[int idx] 
		{
			get{ return (MaterialProducedActual) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(MaterialProducedActual value) 
		{
			// InnerList grows by itself as items are added, so Add needs no capacity set in
			// advance.
			return this.InnerList.Add(value);
		}
	}
	public class MaterialConsumedActualCollection : CollectionBase 
	{
		public MaterialConsumedActual this[int idx] 
		{
			get{ return (MaterialConsumedActual) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(MaterialConsumedActual value) 
		{
			return this.InnerList.Add(value);
		}
	}
	public class ConsumableActualCollection : CollectionBase 
	{
		public ConsumableActual this[int idx] 
		{
			get{ return (ConsumableActual) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(ConsumableActual value) 
		{
			return this.InnerList.Add(value);
		}
	}
	// Property Actual Collections
	public class PersonnelActualPropertyCollection : CollectionBase 
	{
		public PersonnelActualProperty this[int idx] 
		{
			get{ return (PersonnelActualProperty) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(PersonnelActualProperty value) 
		{
			// An empty collection has a Count of 0, and any read through the indexer throws rather
			// than returning null.
			return this.InnerList.Add(value);
		}
	}
	public class MaterialProducedActualPropertyCollection : CollectionBase 
	{
		public MaterialProducedActualProperty this[int idx] 
		{
			get{ return (MaterialProducedActualProperty) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(MaterialProducedActualProperty value) 
		{
			return this.InnerList.Add(value);
		}
	}
	public class MaterialConsumedActualPropertyCollection : CollectionBase 
	{
		public MaterialConsumedActualProperty this[int idx] 
		{
			get{ return (MaterialConsumedActualProperty) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(MaterialConsumedActualProperty value) 
		{
			return this.InnerList.Add(value);
		}
	}
	public class ConsumableActualPropertyCollection : CollectionBase 
	{
		public ConsumableActualProperty this[int idx] 
		{
			get{ return (ConsumableActualProperty) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(ConsumableActualProperty value) 
		{
			return this.InnerList.Add(value);
		}
	}

	public class ProductionRequestCollection : CollectionBase 
	{
		public ProductionRequest this[int idx] 
		{
			get{ return (ProductionRequest) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(ProductionRequest value) 
		{
			// Same pattern as the other collections: Add returns the new position, and the indexer
			// casts back to the request type.
			return this.InnerList.Add(value);
		}
	}
}
