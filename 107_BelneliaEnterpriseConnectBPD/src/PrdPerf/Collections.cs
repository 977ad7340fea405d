using System.Collections;
namespace Belnelia.EnterpriseConnect.BPD.PrdPerf
{
	// Typed collections of the production performance document, written like those of PrdSchd:
	// the typed members go straight to InnerList.

	public class SegmentResponseCollection : CollectionBase 
	{
		public SegmentResponse this[int idx] 
		{
			get{ return (SegmentResponse) this.InnerList[idx];}
			set{ this.InnerList[idx] = value;}
		}
		public int Add(SegmentResponse value) 
		{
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

	public class EquipmentActualPropertyCollection : CollectionBase 
	{
		public EquipmentActualProperty this[int idx] 
		{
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
			return this.InnerList.Add(value);
		}
	}
}
