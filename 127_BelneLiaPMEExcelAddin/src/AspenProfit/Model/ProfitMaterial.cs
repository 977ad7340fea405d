/*
 * Describes one material: identity and unit data, flow and source details, a price with its unit,
 * and daily flow values kept as text. The four constructors fill larger and larger subsets of the
 * text properties. Any property not passed stays null, and MaterialPrice stays 0 until it is set.
 */
using System;

namespace BelneLia.PME.ExcelAddin.AspenProfit.Model
{
    public class ProfitMaterial
    {
        // **********************************************************************
        // ProfitMaterial()
        // **********************************************************************
        public ProfitMaterial() 
        { 
        }

        // **********************************************************************
        // ProfitMaterial()
        // **********************************************************************
        public ProfitMaterial(string sName, string sFlowType)
        {
            // Only the name and flow type are set here; unit, description, time basis and all
            // other properties stay null.
            Name = sName;
            FlowType = sFlowType;
        }

        // **********************************************************************
        // ProfitMaterial()
        // **********************************************************************
        public ProfitMaterial(string sName, string sEngUit, string sDescription, string sTimeBasis) 
        {
            // FlowType, Tag, DataSource and IncludeInProfit are not set by this constructor and
            // stay null.
            Name = sName;
            EngUnit = sEngUit;
            Description = sDescription;
            TimeBasis = sTimeBasis;
        }

        // **********************************************************************
        // ProfitMaterial()
        // **********************************************************************
        public ProfitMaterial(string sName, string sEngUit, string sDescription, string sTimeBasis, 
                              string sFlowType, string sTag, string sDataSource, string sIncludeInProfit)
        {
            Name = sName;
            EngUnit = sEngUit;
            Description = sDescription;
            TimeBasis = sTimeBasis;
            FlowType = sFlowType;
            Tag = sTag;
            DataSource = sDataSource;
            // IncludeInProfit is stored as the text passed in; no conversion to a boolean happens
            // in this class.
            IncludeInProfit = sIncludeInProfit;
        }

        public String Name { get; set; }
        public String FlowType { get; set; }
        public String Tag { get; set; }
        public String DataSource { get; set; }
        public String EngUnit { get; set; }
        public String Description { get; set; }
        public String TimeBasis { get; set; }
        public String IncludeInProfit { get; set; }
        /// <summary>
        /// UpdateAccountingProfit writes MaterialPrice and MaterialPriceUnit into the Config table,
        /// in the row whose Material column equals Name.
        /// </summary>
        public double MaterialPrice { get; set; }
        public String MaterialPriceUnit { get; set; }     

        /// <summary>
        /// LastFlowUsed, FlowOverride and TodaysTotal are strings that no constructor sets.
        /// </summary>
        public String LastFlowUsed { get; set; }
        public String FlowOverride { get; set; }
        public String TodaysTotal { get; set; }
    }
}
