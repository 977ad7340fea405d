/*
 * Adapts IntegrationCommand to component rundown sheets by handing it a ComponentRundownsAnalyser;
 * no other members are added.
 */
using ExcelIntegrationUtilities.PublicResources;
using ExcelIntegrationUtilities.DataAnalysers;
namespace ExcelIntegrationUtilities.IntegrationCommands
{
    public class ComponentRundownsIntegrationCommand : IntegrationCommand
    {

        #region constructor
        public ComponentRundownsIntegrationCommand()
        {
            // Each command instance gets its own analyser object.
            this.excelDataAnalyser = new ComponentRundownsAnalyser();
        }
        #endregion

    }
}
