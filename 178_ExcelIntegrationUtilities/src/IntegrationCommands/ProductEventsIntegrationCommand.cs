/*
 * Product events variant of IntegrationCommand: it only swaps in ProductEventsAnalyser as the
 * inherited analyser.
 */
using ExcelIntegrationUtilities.DataAnalysers;
using ExcelIntegrationUtilities.PublicResources;

namespace ExcelIntegrationUtilities.IntegrationCommands
{
    public class ProductEventsIntegrationCommand : IntegrationCommand
    {
        #region constructor

        public ProductEventsIntegrationCommand()
        {
            // Overwrites the inherited field on every construction.
            this.excelDataAnalyser = new ProductEventsAnalyser();
        }

        #endregion

    }
}
