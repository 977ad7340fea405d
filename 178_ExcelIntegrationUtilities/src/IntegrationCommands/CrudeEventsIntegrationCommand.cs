/*
 * Makes IntegrationCommand handle crude events by plugging in CrudeEventsAnalyser; everything else
 * is inherited.
 */
using ExcelIntegrationUtilities.DataAnalysers;
using ExcelIntegrationUtilities.PublicResources;

namespace ExcelIntegrationUtilities.IntegrationCommands
{
    public class CrudeEventsIntegrationCommand : IntegrationCommand
    {
        #region constructor

        public CrudeEventsIntegrationCommand()
        {
            // Set per instance, after base construction.
            this.excelDataAnalyser = new CrudeEventsAnalyser();
        }

        #endregion

    }
}
