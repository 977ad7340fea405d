/*
 * Holds a production plan as plain data. AtPIMSPlan carries a publish ID and a list of periods;
 * each AtProductionPlanPeriod carries its ID, tag, time range, duration and nine ArrayLists of
 * activities. The remaining classes are per-item records for generic materials, economics,
 * equipment capacity, equipment operations, material supply or demand, and utility demand and
 * supply, with public fields set by constructors that only assign. Each ArrayList argument is
 * copied into a new ArrayList, so later changes to the caller's list are not seen, though the
 * elements are shared.
 */
using System;
using System.Collections;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{

	/// <summary>
	/// The parameterless constructor leaves m_ProductionPlanPeriods null and m_EventsPublishId 0,
	/// so the list must be assigned before it is read.
	/// </summary>
	public class  AtPIMSPlan
	{
        public int m_EventsPublishId;
		public ArrayList	m_ProductionPlanPeriods;

		public AtPIMSPlan()
		{
		}
		public AtPIMSPlan( int EventsPublishId, ArrayList ProductionPlanPeriods)
		{
			m_EventsPublishId			 = EventsPublishId;
			// Copying a null list throws ArgumentNullException, so a plan built with this
			// constructor always has a non-null period list.
			m_ProductionPlanPeriods      = new ArrayList(ProductionPlanPeriods);
		}
	}
											


	// PeriodActivities Object Model
	public class AtProductionPlanPeriod
	{
		/// <summary>
		/// The period ID, tag and start and end times are kept as text. m_duration is numeric, and
		/// its unit is named by m_durationUOM.
		/// </summary>
		public string m_periodID					    = "";
		public string m_periodTag					    = "";
		public string m_fromDateTime				    = "";
		public string m_toDateTime					    = "";
		public double m_duration						= 0;
		public string m_durationUOM					    = "";
		/// <summary>
		/// The only constructor sets all nine activity lists to copies, so they are null only until
		/// construction finishes.
		/// </summary>
		public ArrayList m_InventoryActivities			= null;
		public ArrayList m_SupplyActivities				= null;       
		public ArrayList m_DemandActivities				= null;       
		public ArrayList m_UtilitySupplyActivities		= null;       
		public ArrayList m_UtilityDemandActivities		= null;
		public ArrayList m_EquipmentActivities			= null;
		public ArrayList m_BlendActivities				= null;
		public ArrayList m_EconomicActivities			= null;       
		public ArrayList m_TransferActivities			= null;       


		/// <summary>
		/// All nine list arguments must be non-null, or the copy throws ArgumentNullException. An
		/// empty list is accepted and gives an empty copy.
		/// </summary>
		public AtProductionPlanPeriod(string periodID, string periodTag, string fromDateTime, string toDateTime, double duration, string durationUOM,
										ArrayList InventoryActivities, ArrayList SupplyActivities, ArrayList DemandActivities, 
										ArrayList UtilitySupplyActivities, ArrayList UtilityDemandActivities, ArrayList EquipmentActivities, 
										ArrayList BlendActivities, ArrayList EconomicActivities, ArrayList TransferActivities)
		{
			m_periodID = periodID; m_periodTag = periodTag; m_fromDateTime = fromDateTime; m_toDateTime = toDateTime;
			m_duration = duration;     m_durationUOM = durationUOM;
			m_InventoryActivities		    = new ArrayList(InventoryActivities);
			m_SupplyActivities			    = new ArrayList(SupplyActivities);       
			m_DemandActivities			    = new ArrayList(DemandActivities);       
			m_UtilitySupplyActivities		= new ArrayList(UtilitySupplyActivities);       
			m_UtilityDemandActivities		= new ArrayList(UtilityDemandActivities);
			m_EquipmentActivities		    = new ArrayList(EquipmentActivities);
			m_BlendActivities			    = new ArrayList(BlendActivities);
			m_EconomicActivities		    = new ArrayList(EconomicActivities);       
			m_TransferActivities		    = new ArrayList(TransferActivities);       
		}
	}


	// Materials/Generics Production
	public class AtGenericItem
	{
		/// <summary>
		/// Each generic item holds its figures twice: once on a volume basis in the m_vol fields
		/// and once on a weight basis in the m_wgt fields. Each set has a quantity, transfer cost,
		/// minimum, maximum and marginal value. Here m_massorvolumebasis is a string, whereas the
		/// equipment and material items use an int.
		/// </summary>
		public int			m_periodId		= 0;
		public int			m_caseId		= 0;
		public string		m_materialID	= "";
		public string		m_comment		= "";
		public string       m_massorvolumebasis = "";
		public double		m_volQty		= 0;
		public double		m_volTransferCost = 0;
		public double		m_volMin		= 0;
		public double		m_volMax		= 0;
		public double		m_volMarginalValue = 0;
		public double		m_wgtQty		= 0;
		public double		m_wgtTransferCost = 0;
		public double		m_wgtMin		= 0;
		public double		m_wgtMax		= 0;
		public double		m_wgtMarginalValue = 0;
		public ArrayList    m_matProps = null;

        public string       m_sourceID          = "";
        public string       m_destinationID     = "";
        public string       m_xferID            = "";

        
		/// <summary>
		/// Only matProps is copied, so it must be non-null. Every other argument, including the
		/// source, destination and transfer IDs, is stored as given.
		/// </summary>
		public AtGenericItem(int periodId, int caseId, string materialID, string comment, string massorvolumebasis, double volQty, double volTransferCost,
							 double volMin, double volMax, double volMarginalValue, double wgtQty, double wgtTransferCost, double wgtMin, 
							 double wgtMax, double wgtMarginalValue, string sourceID, string destinationID, string xferID, ArrayList matProps) 
		{
            m_periodId      = periodId; m_caseId      = caseId;
            m_materialID    = materialID; m_comment   = comment;
            m_massorvolumebasis = massorvolumebasis;
            m_volQty        = volQty;         m_volTransferCost = volTransferCost;
            m_volMin        = volMin;         m_volMax = volMax;
            m_volMarginalValue = volMarginalValue;
            m_wgtQty        = wgtQty;         m_wgtTransferCost = wgtTransferCost;
            m_wgtMin        = wgtMin;         m_wgtMax = wgtMax;
            m_wgtMarginalValue = wgtMarginalValue;
            m_sourceID      = sourceID;
            m_destinationID = destinationID;
            m_xferID        = xferID;
            m_matProps = new ArrayList(matProps);
        }
	}

	// Economics
	public class AtEconomicItem
	{
		public string		m_ecoID			= "";
		public string       m_ecoDesc		= "";
		public double		m_ecoValue		= 0;

		public AtEconomicItem(string ecoID, string ecoDesc, double ecoValue)
		{
			m_ecoID			= ecoID; m_ecoDesc	= ecoDesc; m_ecoValue		= ecoValue;
		}
	}

	// EquipmentCapacity
	public class AtEquipmentCap
	{
		public string		m_tag			= "";
		public string       m_description	= "";
		public double		m_activity		= 0;
		public double		m_min			= 0;
		public double		m_max			= 0;
		public double		m_margin		= 0;

		public AtEquipmentCap(string tag, string description, double activity, double min, double max, double margin)
		{
			m_tag			= tag; m_description	= description;
			m_activity		= activity; m_min	= min; m_max			= max;
			m_margin				= margin;
		}
	}

	// Equipment Operations
	public class AtEquipmentItem
	{
		public string		m_equipID			= "";
		public int		    m_massorvolumebasis = 0;
		public ArrayList    m_matProduced		= null;
		public ArrayList    m_matConsumed		= null;
		public ArrayList    m_utilitiesProduced = null;
		public ArrayList    m_utilitiesConsumed = null;
		/// <summary>
		/// m_equipParams has no constructor parameter, so it stays null unless assigned after
		/// construction.
		/// </summary>
		public ArrayList    m_equipParams		= null;
		public ArrayList    m_equipCaps			= null;

		/// <summary>
		/// matProduced, matConsumed and equipCaps are copied and must be non-null. The two utility
		/// lists default to null and are stored by reference rather than copied, so changes to the
		/// caller's lists show through.
		/// </summary>
		public AtEquipmentItem(string equipID, int massorvolumebasis, ArrayList matProduced, ArrayList matConsumed,
			ArrayList equipCaps, ArrayList utilitiesProduced = null, ArrayList utilitiesConsumed = null)
		{
			m_equipID			= equipID; m_massorvolumebasis = massorvolumebasis;
			m_matProduced			= new ArrayList(matProduced);
			m_matConsumed			= new ArrayList(matConsumed);
			m_equipCaps				= new ArrayList(equipCaps);
			m_utilitiesProduced = utilitiesProduced; // could be null if old odm user
			m_utilitiesConsumed = utilitiesConsumed; // could be null if old odm user
		}
	}

	// Materials Supply/Demand
	public class AtMaterialItem
	{
		/// <summary>
		/// One material value with its unit text and its lower and upper bounds. The basis here is
		/// an int code, not the string used by AtGenericItem.
		/// </summary>
		public string       m_materialID    = "";
		public int      m_massorvolumebasis = 0;
		public double       m_value         = 0;
		public string       m_valueUOM      = "";
		public double       m_valueMin      = 0;
		public double       m_valueMax      = 0;
		public ArrayList    m_matProps = null;


		/// <summary>
		/// matProps is copied, so it must be non-null or the constructor throws
		/// ArgumentNullException.
		/// </summary>
		public AtMaterialItem(string materialID, int massorvolumebasis, double matvalue, string valueUOM, double valueMin, double valueMax, ArrayList matProps)
		{
			m_materialID			= materialID; m_massorvolumebasis		= massorvolumebasis;
			m_value			= matvalue; m_valueUOM		= valueUOM;
			m_valueMin			= valueMin; m_valueMax	= valueMax;
			m_matProps		= new ArrayList(matProps);
		}
	}

	// Utilities
	public class AtUtlDemItem
	{
		/// <summary>
		/// Each utility demand row carries three measures, usage, price and margin, and each
		/// measure has a value, unit text, minimum and maximum.
		/// </summary>
		public string		m_utilityID			= "";
		public string		m_demandID			= "";
		public string		m_supplyDemandState	= "";       
		public double		m_utlUsageValue		= 0;
		public string		m_utlUsageValueUOM  = "";
		public double		m_utlUsageValueMin	= 0;
		public double        m_utlUsageValueMax	= 0;
		public double		m_utlPriceValue		= 0; 
		public string		m_utlPriceValueUOM  = "";
		public double		m_utlPriceValueMin	= 0;
		public double        m_utlPriceValueMax = 0;
		public double        m_marginValue		= 0;
		public string        m_marginValueUOM   = "";
		public double        m_marginValueMin	= 0;
		public double       m_marginValueMax	= 0;
	    /// <summary>
	    /// The description is the only non-public field. It is exposed through a plain get/set
	    /// property, which the constructor also uses.
	    /// </summary>
	    private string      m_description       = "";
	    public string Description
	    {
	        get { return m_description; }
	        set { m_description = value; }
	    }


		public AtUtlDemItem(string utilityID, string demandID, string supplyDemandState,
							double  utlUsageValue, string utlUsageValueUOM, double utlUsageValueMin, double utlUsageValueMax,
							double  utlPriceValue, string utlPriceValueUOM, double utlPriceValueMin, double utlPriceValueMax,
							double  marginValue, string marginValueUOM, double marginValueMin, double marginValueMax,
							string  description)
		{ 
			m_utilityID				= utilityID;     m_demandID				= demandID;
			m_supplyDemandState		= supplyDemandState; m_utlUsageValue			= utlUsageValue;
			m_utlUsageValueUOM		= utlUsageValueUOM; m_utlUsageValueMin		= utlUsageValueMin;
			m_utlUsageValueMax		= utlUsageValueMax; m_utlPriceValue			= utlPriceValue;
			m_utlPriceValueUOM		= utlPriceValueUOM; m_utlPriceValueMin		= utlPriceValueMin;
			m_utlPriceValueMax		= utlPriceValueMax; m_marginValue			= marginValue;
			m_marginValueUOM		= marginValueUOM; m_marginValueMin			= marginValueMin;
			m_marginValueMax		= marginValueMax; Description = description;
		}
	}

	// Utilities Supply
	public class AtUtlSupItem
	{
		/// <summary>
		/// Mirrors AtUtlDemItem, with a supply ID in place of the demand ID and a cost measure in
		/// place of the price measure.
		/// </summary>
		public string		m_utilityID			= "";
		public string		m_supplyID			= "";
		public string		m_supplyDemandState	= "";
		public double		m_utlUsageValue		= 0;
		public string		m_utlUsageValueUOM  = "";
		public double		m_utlUsageValueMin	= 0;
		public double		m_utlUsageValueMax	= 0;
		public double		m_utlCostValue		= 0;
		public string		m_utlCostValueUOM   = "";
		public double		m_utlCostValueMin	= 0;
		public double		m_utlCostValueMax	= 0;
		public double		m_marginValue		= 0;
		public string		m_marginValueUOM    = "";
		public double		m_marginValueMin	= 0;
		public double		m_marginValueMax	= 0;
	    private string      m_description       = "";

	    public string Description
	    {
	        get { return m_description; }
	        set { m_description = value; }
	    }

		/// <summary>
		/// Every argument is stored as given and there are no lists to copy, so no argument value
		/// can make this constructor throw.
		/// </summary>
		public AtUtlSupItem
			(
			string		utilityID, 
			string		supplyID,
			string		supplyDemandState,
			double		utlUsageValue,
			string		utlUsageValueUOM,
			double		utlUsageValueMin,
			double		utlUsageValueMax,
			double		utlCostValue,
			string		utlCostValueUOM,
			double		utlCostValueMin,
			double		utlCostValueMax,
			double		marginValue,
			string		marginValueUOM,
			double		marginValueMin,
			double		marginValueMax,
			string description
			)
		{ 
			m_utilityID			= utilityID;           m_supplyID			= supplyID;
			m_supplyDemandState	= supplyDemandState;   m_utlUsageValue		= utlUsageValue;
			m_utlUsageValueUOM	= utlUsageValueUOM;    m_utlUsageValueMin	= utlUsageValueMin;
			m_utlUsageValueMax	= utlUsageValueMax;    m_utlCostValue		= utlCostValue;
			m_utlCostValueUOM	= utlCostValueUOM;     m_utlCostValueMin	= utlCostValueMin;
			m_utlCostValueMax	= utlCostValueMax;     m_marginValue		= marginValue;
			m_marginValueUOM	= marginValueUOM;      m_marginValueMin	= marginValueMin;
			m_marginValueMax	= marginValueMax;      Description			= description;
		}
	}
}
