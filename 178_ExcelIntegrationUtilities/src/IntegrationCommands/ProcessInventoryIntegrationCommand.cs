/*
 * Points IntegrationCommand at process inventory data via ProcessInventoryAnalyser; other
 * behaviour is inherited.
 */
using ExcelIntegrationUtilities.PublicResources;
using ExcelIntegrationUtilities.DataAnalysers;

namespace ExcelIntegrationUtilities.IntegrationCommands
{
    public class ProcessInventoryIntegrationCommand : IntegrationCommand
    {
        #region constructor

        public ProcessInventoryIntegrationCommand()
        {
            // Assigned once per instance, after the base constructor.
            this.excelDataAnalyser = new ProcessInventoryAnalyser();
        }

        #endregion

    }
}
