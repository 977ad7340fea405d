/*
 * Price set variant of IntegrationCommand; only the analyser assigned in its constructor is added
 * to the base.
 */
using ExcelIntegrationUtilities.PublicResources;
using ExcelIntegrationUtilities.DataAnalysers;
namespace ExcelIntegrationUtilities.IntegrationCommands
{
    public class PriceSetIntegrationCommand : IntegrationCommand
    {
        public PriceSetIntegrationCommand()
        {
            this.excelDataAnalyser = new PriceSetAnalyser();
        }

        

    }
}
