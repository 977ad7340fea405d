/*
 * Pairs a plant name with a string-keyed map of materials; the constructor creates the map empty,
 * so it is never null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.PME.ExcelAddin.AspenProfit.Model
{
    public class ProfitVerifyModel
    {
        public String PlantName { get; set; }

        public Dictionary<String, ProfitMaterial> m_listMaterials;

        // **********************************************************************
        // ProfitVerifyModel()
        // **********************************************************************
        public ProfitVerifyModel()
        {
            m_listMaterials = new Dictionary<string, ProfitMaterial>();
        }
    }
}
