/*
 * Contract for a simulator connection. SimulatorApplicationWrapper picks one implementation,
 * registers it in the Unity container, and calls Start and then SyncWithSimulatorUnits each time a
 * document opens.
 */
namespace Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper
{
    /// <summary>
    /// Connection to a process simulator.
    /// </summary>
    public interface IApplicationWrapper
    {
        void Start(string caseFilePath, bool? updateTree);

        void SyncWithSimulatorUnits();

        void OpenHeatExchangerView(string filePath, string exchangerName);

        bool GetTopologyFlagFromSimulator();

        void ResetTopologyFlaginSimulator(string filePath, bool topologyFlag);

        void SetUtilityDeltaTMin(string utilityName, double tempVal);

        void SetSimulatorCaseDirty();
    }
}
