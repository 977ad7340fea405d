/*
 * Specializes IntegrationCommand for assays; its only added work is choosing AssaysAnalyser as the
 * inherited analyser.
 */
using ExcelIntegrationUtilities.DataAnalysers;
using ExcelIntegrationUtilities.PublicResources;

namespace ExcelIntegrationUtilities.IntegrationCommands
{
    public class AssaysIntegrationCommand : IntegrationCommand
    {
        
        #region constructor

        public AssaysIntegrationCommand()
        {
            // Assigned after the base constructor has already run.
            this.excelDataAnalyser = new AssaysAnalyser();
            
        }

        #endregion
    }
}
