using ExcelIntegrationUtilities.PublicResources;
using ExcelIntegrationUtilities.DataAnalysers;

namespace ExcelIntegrationUtilities.IntegrationCommands
{
    /// <summary>
    /// This class contains entities and methods which are useful to validate
    /// excel data, extract data, generate new data and upload data to database
    /// </summary>
    public class CrudeInventoryIntegrationCommand : IntegrationCommand
    {
        /// <summary>
        /// Binds the crude inventory sheet to its validation and upload checker.
        /// </summary>
        public CrudeInventoryIntegrationCommand()
        {
            this.excelDataAnalyser = new CrudeInventoryAnalyser();
        }
    }
}
