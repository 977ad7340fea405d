/*
 * Holds one plant's configuration: its name, three contact email addresses, a flag that switches
 * calculations on or off, and a map of materials keyed by string.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.PME.ExcelAddin.AspenProfit.Model
{
    public class ProfitConfigureModel
    {
        public String PlantName { get; set; }

        public String AccountantEmail { get; set; }
        public String ValidatorEmail { get; set; }
        public String ExecutiveEmail { get; set; }
        public bool EnableCalculations { get; set; }

        /// <summary>
        /// The constructor creates this map empty, so it is never null on a new instance; nothing
        /// in this class ties a key to its material's Name.
        /// </summary>
        public Dictionary<String, ProfitMaterial> m_listMaterials;

        // **********************************************************************
        // ProfitConfigureModel()
        // **********************************************************************
        public ProfitConfigureModel()
        {
            m_listMaterials = new Dictionary<string, ProfitMaterial>();
        }
    }
}
