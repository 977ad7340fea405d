/*
 * Holds one plant's accounting settings: currency symbol, valid-through date, daily fixed cost,
 * profit target and a string-keyed material map. UpdateAccountingProfit writes these values to the
 * plant's Config record.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.PME.ExcelAddin.AspenProfit.Model
{
    public class ProfitAccountingModel
    {
        public String PlantName { get; set; }
        public String CurrencySymbol { get; set; }
        public DateTime ValidateThroughDate { get; set; }
        public double DailyFixedCost { get; set; }
        public double ProfitTarget { get; set; }

        /// <summary>
        /// The constructor creates this map empty, so it is never null on a new instance.
        /// UpdateAccountingProfit reads only each value's Name, price and price unit; the key
        /// itself is never read.
        /// </summary>
        public Dictionary<String, ProfitMaterial> m_listMaterials;

        // **********************************************************************
        // ProfitAccountingModel()
        // **********************************************************************
        public ProfitAccountingModel()
        {
            m_listMaterials = new Dictionary<string, ProfitMaterial>();
        }
    }
}
