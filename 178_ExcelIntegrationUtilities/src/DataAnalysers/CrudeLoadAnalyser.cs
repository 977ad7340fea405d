/*
 * Plain data holders: CrudeTank groups a tank's Value and Volume with CrudeInventory entries, each
 * holding a tank, a crude, a decimal value and a date string.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using ExcelIntegrationUtilities.PublicResources;
using ExcelIntegrationUtilities.Properties;

namespace ExcelIntegrationUtilities.DataAnalysers
{
    public class CrudeInventory
    {
        public string Tank { get; set; }
        public string Crude { get; set; }
        public decimal Value { get; set; }
        public string Date { get; set; }
    }
    public class CrudeTank
    {
        public string Tank { get; set; }
        public decimal Value { get; set; }
        public decimal Volume { get; set; }
        /// <summary>
        /// Null until assigned, since nothing here creates the list.
        /// </summary>
        public List<CrudeInventory> CrudeInventories { get; set; }
    }
}
