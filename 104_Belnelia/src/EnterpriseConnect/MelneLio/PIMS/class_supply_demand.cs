/*
 * Holds flattened in-memory records of supply, demand, inventory and material property data, built
 * from plain values rather than from the XML types. Demand and supply items copy their property
 * list into a new ArrayList, so later changes to the caller's list do not reach them. Inventory
 * items group opening, closing and target entries, each an AtInventoryItemTemplate with value,
 * unit, bounds and its own property list. Integer basis codes become AtPIMSConsts.MeasurementBasis
 * through TestBPDWrapper.Utilities.StringToEnum, falling back to Unknown when that call throws.
 */
using System.Collections;


namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
	public class AtDemandItem
	{
        public string m_materialID = "";
	    public string m_demandID = "";
	    public string m_supplyDemandState = "";
        /// <summary>
        /// Kept as a raw int here, whereas the inventory types also convert the basis to a
        /// MeasurementBasis enum.
        /// </summary>
        public int m_massorvolumebasis;
	    public double m_demandValue;
	    /// <summary>
	    /// Bounds are stored as given; the constructor does not check that min is at most max or
	    /// that the value lies between them.
	    /// </summary>
	    public double m_demandValueMin;
	    public double m_demandValueMax;
	    public double m_demandPrice;
	    public string m_demandPriceUOM = "";
	    public double m_demandMarginValue;
	    public string m_demandMarginValueUOM = "";
		public ArrayList m_demandMatProps; 
  
		/// <summary>
		/// class constructor
		/// </summary>
		public AtDemandItem( string materialID, string demandID, string supplyDemandState, int massorvolumebasis, double demandValue, double demandValueMin, double demandValueMax, 
			double demandPrice, string demandPriceUOM, double demandMarginValue, string demandMarginValueUOM, ArrayList demandMatProps)
		{
            m_materialID = materialID;
            m_demandID = demandID;
            m_supplyDemandState = supplyDemandState;
 			m_massorvolumebasis = massorvolumebasis;
			m_demandValue = demandValue;
			m_demandValueMin = demandValueMin;
			m_demandValueMax = demandValueMax;
			m_demandPrice = demandPrice;
			m_demandPriceUOM = demandPriceUOM;
			m_demandMarginValue = demandMarginValue;
			m_demandMarginValueUOM = demandMarginValueUOM;
			// The copy gives the item its own list but shares the element objects, so changes to a
			// property object are still seen by both. A null argument makes the ArrayList
			// constructor throw ArgumentNullException.
			m_demandMatProps = new ArrayList( demandMatProps );
		}
	}

	public class AtSupplyItem
	{
		public string m_materialID = "";
		public string m_supplyID = "";
		public string m_supplyDemandState = "";
		public int m_massorvolumebasis;
		public double m_supplyValue;
		public double m_supplyValueMin;
		public double m_supplyValueMax;
		public double m_supplyCost;
		public string m_supplyCostUOM = "";
		public double m_supplyMarginValue;
		public string m_supplyMarginValueUOM = "";
		public ArrayList m_supplyMatProps; 
  
		/// <summary>
		/// class constructor
		/// </summary>
		public AtSupplyItem( string materialID, string supplyID, string supplyDemandState, int massorvolumebasis, double supplyValue, double supplyValueMin, double supplyValueMax, 
			double supplyCost, string supplyCostUOM, double supplyMarginValue, string supplyMarginValueUOM, ArrayList supplyMatProps)
		{
			m_materialID = materialID;
			m_supplyID = supplyID;
			m_supplyDemandState = supplyDemandState;
			m_massorvolumebasis = massorvolumebasis;
			m_supplyValue = supplyValue;
			m_supplyValueMin = supplyValueMin;
			m_supplyValueMax = supplyValueMax;
			m_supplyCost = supplyCost;
			m_supplyCostUOM = supplyCostUOM;
			m_supplyMarginValue = supplyMarginValue;
			m_supplyMarginValueUOM = supplyMarginValueUOM;
			// Same shallow copy as in AtDemandItem: the list is new, its elements are shared, and
			// null is rejected by the ArrayList constructor.
			m_supplyMatProps = new ArrayList( supplyMatProps );
		}
	}

	public class AtInventoryItem
	{
		private AtInventoryItem( string material, string location, int massorvolumebasis, AtInventoryItemTemplate openingInventory, AtInventoryItemTemplate closingInventory, AtInventoryItemTemplate targetInventory)
		{
            this.Location = location;

            // The int is turned into its decimal string, e.g. 1 becomes "1", and handed to
            // StringToEnum. Any exception it throws is swallowed, and the basis becomes Unknown
            // instead of failing construction.
            try
            {
                this.MeasurementBasis = TestBPDWrapper.Utilities.StringToEnum<AtPIMSConsts.MeasurementBasis>(massorvolumebasis.ToString());
            }
            catch
            {
                this.MeasurementBasis = AtPIMSConsts.MeasurementBasis.Unknown;
            }

			// Only this constructor fills the single-entry m_ fields; the list properties stay
			// null when an item is built this way.
			this.m_openingInventory = openingInventory;
			this.m_closingInventory = closingInventory;
			this.m_targetInventory	= targetInventory;
		}

        public AtInventoryItem(string location, AtPIMSConsts.MeasurementBasis measurementBasis, System.Collections.Generic.List<AtInventoryItemTemplate> openingInventoryList, System.Collections.Generic.List<AtInventoryItemTemplate> closingInventoryList, System.Collections.Generic.List<AtInventoryItemTemplate> targetInventoryList)
        {
            this.Location = location;
            this.MeasurementBasis = measurementBasis;
            // The lists are stored by reference, not copied, so later additions by the caller or
            // this item are visible to both; the m_ fields remain null.
            this.OpeningInventory = openingInventoryList;
            this.ClosingInventory = closingInventoryList;
            this.TargetInventory = targetInventoryList;
          
        }

        // Properties
        public string Location { get; set; }
        public AtPIMSConsts.MeasurementBasis MeasurementBasis { get; set; }
        public System.Collections.Generic.List<AtInventoryItemTemplate> OpeningInventory { get; set; }
        public System.Collections.Generic.List<AtInventoryItemTemplate> ClosingInventory { get; set; }
        public System.Collections.Generic.List<AtInventoryItemTemplate> TargetInventory { get; set; }

		public AtInventoryItemTemplate m_openingInventory;
		public AtInventoryItemTemplate m_closingInventory;
		public AtInventoryItemTemplate m_targetInventory;
	}

	public class AtInventoryItemTemplate
	{
        /// <summary>
        /// Leaves Material null; only the other constructor sets it.
        /// </summary>
        public AtInventoryItemTemplate(int massorvolumebasis, double inventoryValue, string inventoryValueUOM, double inventoryValueMin, double inventoryValueMax, System.Collections.ArrayList inventoryMatProps)
        {   
            this.MassOrVolumeBasis = massorvolumebasis;

            try
            {
                // Same conversion as in the inventory item, with Unknown on any exception.
                // MassOrVolumeBasis keeps the raw int either way, so the two can disagree when
                // parsing fails.
                this.MeasurementBasis = TestBPDWrapper.Utilities.StringToEnum<AtPIMSConsts.MeasurementBasis>(massorvolumebasis.ToString());
            }
            catch
            {
                this.MeasurementBasis = AtPIMSConsts.MeasurementBasis.Unknown;
            }

            this.InventoryValue = inventoryValue;
            this.InventoryValueUOM = inventoryValueUOM;
            this.InventoryValueMin = inventoryValueMin;
            this.InventoryValueMax = inventoryValueMax;
            // Shallow copy of the property list; a null list throws here.
            this.InventoryMatProps = new System.Collections.ArrayList(inventoryMatProps);
        }

        /// <summary>
        /// Chains to the int constructor with the enum's numeric value, so a member whose value is
        /// 2 stores 2 in MassOrVolumeBasis. The body then overwrites MeasurementBasis with the
        /// given enum directly, replacing whatever the parse produced.
        /// </summary>
        public AtInventoryItemTemplate(string material, AtPIMSConsts.MeasurementBasis measurementBasis, double inventoryValue, string inventoryValueUOM, double inventoryValueMin, double inventoryValueMax, System.Collections.ArrayList inventoryMatProps) : this((int)measurementBasis, inventoryValue, inventoryValueUOM, inventoryValueMin, inventoryValueMax, inventoryMatProps)
        {
            this.MeasurementBasis = measurementBasis;
            this.Material = material;

        }

        // Properties
        public string Material { get; set; }
        public AtPIMSConsts.MeasurementBasis MeasurementBasis { get; set; }
        public int MassOrVolumeBasis { get; set; }
        public double InventoryValue { get; set; }
        public string InventoryValueUOM { get; set; }
        public double InventoryValueMin { get; set; }
        public double InventoryValueMax { get; set; }
        public System.Collections.ArrayList InventoryMatProps { get; set; }
	}


	public class AtMaterialProperty
	{
		/// <summary>
		/// A property is a name with a value and bounds; the bounds are not validated against the
		/// value.
		/// </summary>
		public string m_materialPropName = "";
		public double m_materialPropValue;
		public double m_materialPropValueMin;
		public double m_materialPropValueMax;

		/// <summary>
		/// class constructor
		/// </summary>
		public AtMaterialProperty( string materialPropName, double materialPropValue, double materialPropValueMin, double materialPropValueMax )
		{
			m_materialPropName = materialPropName;
			m_materialPropValue = materialPropValue;
			m_materialPropValueMin = materialPropValueMin;
			m_materialPropValueMax = materialPropValueMax;
		}
	}
}
